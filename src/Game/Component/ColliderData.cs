/*
 * Describes what a drag touched and where an item can be placed. ColliderData pairs the hit
 * Collider2D with its item, and PlacePointData carries a found or not-found flag plus a position.
 */
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 拖拽时碰到的碰撞体：物件、平台检测区域或人物身体部件
    /// </summary>
    public class ColliderData
    {
        public Collider2D coll;
        public BaseItem item;
        public ItemComponentTrigger trigger;

        public ColliderData(Collider2D coll, BaseItem item)
        {
            this.coll = coll;
            this.item = item;
        }

        public ColliderData(Collider2D coll, ItemComponentTrigger trigger)
        {
            this.coll = coll;
            this.trigger = trigger;
            // A trigger hit also stores the trigger's owner as item, so callers can read item
            // whichever constructor was used.
            item = trigger.owner;
        }
    }

    /// <summary>
    /// 放置点检测结果
    /// </summary>
    public class PlacePointData
    {
        public bool result;
        public Vector2 position;

        public PlacePointData(bool result, Vector2 position)
        {
            this.result = result;
            this.position = position;
        }
    }
}
