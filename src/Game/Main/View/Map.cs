/*
 * Loads the house map prefab for `mapId`, instantiates it and caches its scene layer, distant
 * layer, both Items nodes and the x of the Border node. It then fires LOAD_COMPLETE on itself, so
 * listeners know the cached fields are ready. Until that event, the cached fields are null.
 * UpdateLayerPosition shifts the distant layer for parallax while the camera moves. ClearMap
 * destroys the instance and drops the cached transforms.
 */
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using Game.Manager;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// 房屋地图：预制体 prefabs/map/map{mapId}，含场景层 SceneLayer（物件 Items、地面）、滚动层 DistLayer（物件 Items）和右边界 Border
    /// </summary>
    public class Map : EventDispatcher
    {
        //滚动层相对场景层的移动比例（视差）
        private const float DIST_LAYER_FACTOR = 0.5f;

        public int mapId;
        public float sceneLayerBorder;
        public Transform sceneLayer;
        public Transform distLayer;
        public Transform sceneLayerItem;
        public Transform distLayerItem;

        private ResourceLoader loader;
        private Transform mapTrans;

        public void Init()
        {
            // Both the folder and the asset name come from `mapId`, so it must be set before Init;
            // for example, mapId 3 loads "prefabs/map/map3" and "map3.prefab".
            loader = new ResourceLoader("prefabs/map/map" + mapId, "map" + mapId + ".prefab", false);
            loader.Bind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            loader.Load();
        }

        private void OnLoadComplete(BaseEvent evt)
        {
            // The handler is unbound before the loader is destroyed, so it runs once per Init.
            loader.UnBind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            mapTrans = ((GameObject)Object.Instantiate(loader.resource)).transform;
            loader.Destroy();
            sceneLayer = mapTrans.Find("SceneLayer");
            distLayer = mapTrans.Find("DistLayer");
            sceneLayerItem = sceneLayer.Find("Items");
            distLayerItem = distLayer.Find("Items");
            // The Border's local x is kept as the scene's right edge; the parallax range below is
            // measured from it.
            sceneLayerBorder = mapTrans.Find("Border").localPosition.x;
            Fire(new LoadEvent(LoadEvent.LOAD_COMPLETE));
        }

        //镜头移动时滚动层跟随一部分，形成远景
        public void UpdateLayerPosition(float percent)
        {
            // Before the load completes, or after ClearMap, distLayer is null and the call does
            // nothing.
            if (distLayer != null)
            {
                // Example: border 40 and screen width 20 give a range of 20; at percent 0.5 the
                // distant layer moves to 0.5 × 20 × 0.5 = 5, half as far as the scene scrolls.
                float range = sceneLayerBorder - Singleton<CameraManager>.Instance.wSize;
                Vector3 p = distLayer.localPosition;
                distLayer.localPosition = new Vector3(percent * range * DIST_LAYER_FACTOR, p.y, p.z);
            }
        }

        public void ClearMap()
        {
            if (mapTrans != null)
            {
                Object.Destroy(mapTrans.gameObject);
            }
            // The references are nulled even when nothing was instantiated; mapId and
            // sceneLayerBorder keep their old values.
            mapTrans = null;
            sceneLayer = null;
            distLayer = null;
            sceneLayerItem = null;
            distLayerItem = null;
        }
    }
}
