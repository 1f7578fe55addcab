/*
 * Marks a sensing area on an item and exposes three delegates that drag handling can call when a
 * dragged item enters, exits or is attached. The class itself runs no logic, so any delegate
 * nobody assigned stays null.
 */
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 物件身上的感应区（嘴、脸、头、身体、手），在第 12 层；拖拽的物件碰到时调用这些回调
    /// </summary>
    public class ItemComponentTrigger : MonoBehaviour
    {
        public enum Type
        {
            Mouth,
            Face,
            Head,
            Body,
            LeftHand,
            RightHand
        }

        public delegate void TriggerCallback(BaseItem item, ItemComponentTrigger trigger);
        public delegate Transform AttachCallback(BaseItem item, ItemComponentTrigger trigger);

        public Type type;
        public BaseItem owner;
        public TriggerCallback OnEnterCollision;
        public TriggerCallback OnExitCollision;
        //把物件放到感应区的主人身上，返回物件要移到的节点
        public AttachCallback OnAttachItem;
    }
}
