/*
 * Keeps the three DepthSystem roots passed to Init and forwards adds and sorts to them. The Add
 * methods need Init first, or they hit a null layer. Clear clears the three roots and forgets
 * them, after which sort calls do nothing.
 */
using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// 三个层（场景层、滚动层、收集箱）的深度根节点
    /// </summary>
    public class DepthManager : Singleton<DepthManager>
    {
        private DepthSystem sceneLayer;
        private DepthSystem distLayer;
        private DepthSystem storageBoxLayer;

        public void Init(DepthSystem scene, DepthSystem dist, DepthSystem storageBox)
        {
            sceneLayer = scene;
            distLayer = dist;
            storageBoxLayer = storageBox;
        }

        public void Clear()
        {
            if (sceneLayer != null)
            {
                // Only sceneLayer is checked, relying on Init having set all three roots together.
                sceneLayer.Clear();
                distLayer.Clear();
                storageBoxLayer.Clear();
            }
            sceneLayer = null;
            distLayer = null;
            storageBoxLayer = null;
        }

        public void AddToSceneLayer(DepthSystem node, DepthType type)
        {
            sceneLayer.AddChildNode(node, type);
        }

        public void AddToDistLayer(DepthSystem node, DepthType type)
        {
            distLayer.AddChildNode(node, type);
        }

        public void AddToStorageBoxLayer(DepthSystem node, DepthType type)
        {
            storageBoxLayer.AddChildNode(node, type);
        }

        public void SortSceneLayer(bool val)
        {
            Sort(sceneLayer, val);
        }

        public void SortDistLayer(bool val)
        {
            Sort(distLayer, val);
        }

        public void SortStorageBoxLayer(bool val)
        {
            Sort(storageBoxLayer, val);
        }

        //val：是否立即排序
        private void Sort(DepthSystem layer, bool val)
        {
            if (val && layer != null)
            {
                layer.SortSelf();
            }
        }
    }
}
