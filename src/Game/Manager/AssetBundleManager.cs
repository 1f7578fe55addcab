/*
 * Caches character sprite sheets loaded from Resources under "sprites/<sheet>", each as a
 * name-to-sprite dictionary. LoadCharacterResources loads all four sheets synchronously and then
 * fires LOAD_COMPLETE. The getters load a sheet on demand when it is not cached, so they still
 * work after ClearAssets releases the cache. GetShader only delegates to Shader.Find.
 */
using System.Collections.Generic;
using Game.Core;
using Game.Main.Event;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 人物资源（脸、头发、身体、服装的图集）和着色器
    /// </summary>
    public class AssetBundleManager : Singleton<AssetBundleManager>
    {
        private static readonly string[] SHEETS = { "face", "hair", "body", "clothing" };
        private Dictionary<string, Dictionary<string, Sprite>> sheets = new Dictionary<string, Dictionary<string, Sprite>>();

        //加载人物图集，完成后派发 LOAD_COMPLETE
        public void LoadCharacterResources()
        {
            for (int i = 0; i < SHEETS.Length; i++)
            {
                LoadSheet(SHEETS[i]);
            }
            // Loading is synchronous, so the event fires before this call returns; listeners must
            // bind first.
            Fire(new LoadEvent(LoadEvent.LOAD_COMPLETE));
        }

        private Dictionary<string, Sprite> LoadSheet(string sheet)
        {
            Dictionary<string, Sprite> sprites;
            // A cached sheet is returned as is; only the first request for a sheet reads
            // Resources.
            if (!sheets.TryGetValue(sheet, out sprites))
            {
                sprites = new Dictionary<string, Sprite>();
                Sprite[] all = Resources.LoadAll<Sprite>("sprites/" + sheet);
                for (int i = 0; i < all.Length; i++)
                {
                    // If two sprites in a sheet share a name, the later one replaces the earlier.
                    sprites[all[i].name] = all[i];
                }
                sheets.Add(sheet, sprites);
            }
            return sprites;
        }

        private Sprite GetSprite(string sheet, string name)
        {
            // A null or empty name returns null without loading the sheet.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            Sprite sprite;
            // An unknown name leaves the sprite null, which is what the getters return.
            LoadSheet(sheet).TryGetValue(name, out sprite);
            return sprite;
        }

        public Sprite GetFaceSprite(string name)
        {
            return GetSprite("face", name);
        }

        public Sprite GetHairSprite(string name)
        {
            return GetSprite("hair", name);
        }

        public Sprite GetBodySprite(string name)
        {
            return GetSprite("body", name);
        }

        public Sprite GetClothingSprite(string name)
        {
            return GetSprite("clothing", name);
        }

        public Shader GetShader(string name)
        {
            return Shader.Find(name);
        }

        //场景初始化完成后释放图集（已经用到的图片不受影响，再次需要时重新加载）
        public void ClearAssets()
        {
            sheets.Clear();
        }
    }
}
