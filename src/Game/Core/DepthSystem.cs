using System.Collections.Generic;
using Game.Component;
using UnityEngine;

namespace Game.Core
{
    /// <summary>
    /// 子节点相对父物件的前后关系：Back（后遮罩之后）、Behind（物件之后）、Ahead（物件之前，前遮罩之后）、Front（前遮罩之前）
    /// </summary>
    public enum DepthType
    {
        Front,
        Ahead,
        Behind,
        Back
    }

    /// <summary>
    /// 深度系统：每个物件一个节点，层的根节点对应一个层的 Transform。排序时从后往前为每个物件分配世界 z（越小越靠前）
    /// </summary>
    public class DepthSystem
    {
        public BaseItem item;
        public DepthType depthType;
        public float thickness;
        public float frontThickness; //Ahead 子节点占用的厚度（前遮罩要挡住它们）
        public float backThickness; //Behind 子节点占用的厚度（后遮罩要在它们之后）
        public List<DepthSystem> frontNodes = new List<DepthSystem>();
        public List<DepthSystem> aheadNodes = new List<DepthSystem>();
        public List<DepthSystem> behindNodes = new List<DepthSystem>();
        public List<DepthSystem> backNodes = new List<DepthSystem>();

        private Transform layer;
        private DepthSystem parent;
        private float targetZ;

        public DepthSystem(Transform layer)
        {
            this.layer = layer;
        }

        public DepthSystem(BaseItem item, float thickness)
        {
            this.item = item;
            this.thickness = thickness;
        }

        public DepthSystem baseNode
        {
            // The root of the tree, found by walking up the parents; SortBaseNode always lays out
            // from there.
            get { return parent == null ? this : parent.baseNode; }
        }

        public void AddChildNode(DepthSystem node, DepthType type, bool atFirst = false)
        {
            // Detach first: RemoveFromParent finds the old list by depthType, so depthType may
            // only be assigned after it.
            node.RemoveFromParent();
            node.parent = this;
            node.depthType = type;
            List<DepthSystem> list = GetList(type);
            if (atFirst)
            {
                list.Insert(0, node);
            }
            else
            {
                list.Add(node);
            }
        }

        public void RemoveFromParent()
        {
            if (parent != null)
            {
                parent.GetList(depthType).Remove(this);
                parent = null;
            }
        }

        public void Clear()
        {
            ClearList(frontNodes);
            ClearList(aheadNodes);
            ClearList(behindNodes);
            ClearList(backNodes);
        }

        public void SortBaseNode()
        {
            baseNode.SortSelf();
        }

        //从后往前排列整棵树，再从父到子设置 z
        public void SortSelf()
        {
            float offset = 0;
            Layout(ref offset);
            // For an item root, baseZ is its current z minus the freshly laid-out targetZ, so the
            // root keeps its z and everything else is placed around it. Every node receives this
            // same baseZ because all targetZ offsets are counted from the root.
            Apply(layer != null ? layer.position.z : item.transform.position.z - targetZ);
        }

        /// <summary>
        /// Offsets grow from back to front, and each node's targetZ is minus its start offset. Take
        /// back 1, behind 2, self 3, ahead 4 and front 5: back covers 0–1, behind 1–3
        /// (backThickness 2), targetZ is -3, self covers 3–6, ahead 6–10 (frontThickness 4) and
        /// front 10–15.
        /// </summary>
        private void Layout(ref float offset)
        {
            LayoutList(backNodes, ref offset);
            float behindStart = offset;
            LayoutList(behindNodes, ref offset);
            backThickness = offset - behindStart;
            targetZ = -offset;
            // A layer root takes no thickness of its own.
            offset += item != null ? thickness : 0;
            float aheadStart = offset;
            LayoutList(aheadNodes, ref offset);
            frontThickness = offset - aheadStart;
            LayoutList(frontNodes, ref offset);
        }

        private void Apply(float baseZ)
        {
            if (item != null)
            {
                Vector3 pos = item.transform.position;
                item.transform.position = new Vector3(pos.x, pos.y, baseZ + targetZ);
            }
            ApplyList(backNodes, baseZ);
            ApplyList(behindNodes, baseZ);
            ApplyList(aheadNodes, baseZ);
            ApplyList(frontNodes, baseZ);
            if (item != null)
            {
                // Runs after all children are placed, with frontThickness and backThickness
                // already taken from this layout.
                item.UpdateFrontDepth();
                item.UpdateBackDepth();
            }
        }

        private static void LayoutList(List<DepthSystem> list, ref float offset)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Layout(ref offset);
            }
        }

        private static void ApplyList(List<DepthSystem> list, float baseZ)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Apply(baseZ);
            }
        }

        private static void ClearList(List<DepthSystem> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Children are only detached; they keep their depthType and their own subtrees.
                list[i].parent = null;
            }
            list.Clear();
        }

        private List<DepthSystem> GetList(DepthType type)
        {
            switch (type)
            {
                case DepthType.Front:
                    return frontNodes;
                case DepthType.Ahead:
                    return aheadNodes;
                case DepthType.Behind:
                    return behindNodes;
                default:
                    return backNodes;
            }
        }
    }
}
