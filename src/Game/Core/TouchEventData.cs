/*
 * Per-finger touch state. Init resets the UI, storage-box and camera flags and the selected item
 * for a new touch, while fingerId, curPos and lastTouchPos are kept.
 */
using Game.Component;
using UnityEngine;

namespace Game.Core
{
    /// <summary>
    /// 单个手指的触摸数据
    /// </summary>
    public class TouchEventData
    {
        public int fingerId;
        public Vector2 curPos; //当前触摸点（世界坐标）
        public Vector2 lastTouchPos; //上一次的触摸点（屏幕坐标）
        public bool isClickUI;
        public bool isClickSBBtn; //是否点击了收集箱按钮
        public bool inSBArea; //是否在收集箱区域内
        public bool canClrCameraMove; //是否能控制镜头移动
        public BaseItem selectItem;

        public TouchEventData(int fingerId)
        {
            this.fingerId = fingerId;
        }

        public void Init(bool isClickUI)
        {
            this.isClickUI = isClickUI;
            isClickSBBtn = false;
            inSBArea = false;
            canClrCameraMove = false;
            selectItem = null;
        }
    }
}
