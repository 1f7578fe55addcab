/*
 * Loads one Resources asset by path in a coroutine that waits a frame and then fires LOAD_COMPLETE
 * on the loader. Listeners bind before Load and read resource afterwards, which is null if the
 * asset is missing. Loaders built with isCache share a static cache keyed by path, and calling
 * Destroy before that frame suppresses the event.
 */
using System.Collections;
using System.Collections.Generic;
using Game.Main.Event;
using UnityEngine;

namespace Game.Core.Loader
{
    /// <summary>
    /// 资源加载器：异步加载（下一帧完成），完成后派发 LoadEvent.LOAD_COMPLETE
    /// </summary>
    public class ResourceLoader : EventDispatcher
    {
        //缓存的资源（isCache 为 true 的加载器共用）
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public string path;
        public string assetName;
        public Object resource;
        private bool isCache;
        private bool isDestroy;

        public ResourceLoader(string path, string assetName, bool isCache)
        {
            this.path = path;
            this.assetName = assetName;
            this.isCache = isCache;
        }

        public void Load()
        {
            Client.Instance.StartCoroutine(LoadAsync());
        }

        private IEnumerator LoadAsync()
        {
            yield return null;
            if (isDestroy)
            {
                yield break;
            }
            // A cache hit skips Resources.Load even for a loader with isCache false. The null
            // check reloads entries whose Unity object has been destroyed, since such objects
            // compare equal to null.
            if (!cache.TryGetValue(path, out resource) || resource == null)
            {
                resource = Resources.Load(path);
                if (resource == null)
                {
                    Debug.LogError("资源不存在：" + path + " " + assetName);
                }
                else if (isCache)
                {
                    cache[path] = resource;
                }
            }
            Fire(new LoadEvent(LoadEvent.LOAD_COMPLETE));
        }

        public void Destroy()
        {
            isDestroy = true;
            if (!isCache)
            {
                // A cached resource is kept because the shared cache still holds it.
                resource = null;
            }
        }
    }
}
