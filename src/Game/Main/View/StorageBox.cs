/*
 * Storage box pinned to the right edge of the screen. After an asynchronous load it caches its
 * nodes, starts closed with the floor hidden, and fires LOAD_COMPLETE. It keeps an ordered list of
 * items stacked in vertical slots under Items. Positions snap into place on InitStorageBoxItems;
 * otherwise LatedUpdate eases them toward their slots. The Items node scrolls vertically:
 * CalBoxMoveY allows a little overshoot while dragging, and CalBoxStaticY clamps after release.
 * Which of the Open, Close and Lock buttons shows follows from isLock and isOpen.
 */
using System.Collections.Generic;
using Game.Component;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// 收集箱：贴在屏幕右边缘，打开时向左滑出 sbOpenX；箱内物件竖排，可上下滑动。
    /// 预制体 prefabs/map/storagebox：Box 下有按钮 Open、Close、BtnLock（第 14 层），区域 Area 和 Floor（第 13 层），物件节点 Items
    /// </summary>
    public class StorageBox : EventDispatcher
    {
        /// <summary>
        /// Slot i sits at local y = 1.5 − 3.5·i, so slot 0 is at 1.5, slot 1 at −2 and slot 2 at
        /// −5.5.
        /// </summary>
        private const float ITEM_START_Y = 1.5f;
        private const float ITEM_SPACE = 3.5f;
        /// <summary>
        /// Height of the visible window; scrolling starts only once the slots exceed it.
        /// </summary>
        private const float VISIBLE_HEIGHT = 7f;
        private const float ELASTIC_Y = 1f;
        private const float ITEM_MOVE_SPEED = 10f;

        public Transform storageBox;
        public Transform itemTrans;
        /// <summary>
        /// Offset subtracted from the screen's right edge in SetPositionX; callers set it to slide
        /// the box out.
        /// </summary>
        public float difValX; //打开的距离

        private ResourceLoader loader;
        private Transform root;
        private GameObject btnOpen;
        private GameObject btnClose;
        private GameObject btnLock;
        private Transform floor;
        private float screenWidth;
        private bool isOpen;
        private bool isLock;
        private List<BaseItem> items = new List<BaseItem>();

        public void Init()
        {
            loader = new ResourceLoader("prefabs/map/storagebox", "storagebox.prefab", false);
            loader.Bind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            loader.Load();
        }

        private void OnLoadComplete(BaseEvent evt)
        {
            loader.UnBind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            root = ((GameObject)Object.Instantiate(loader.resource)).transform;
            loader.Destroy();
            storageBox = root.Find("Box");
            itemTrans = storageBox.Find("Items");
            btnOpen = storageBox.Find("Open").gameObject;
            btnClose = storageBox.Find("Close").gameObject;
            btnLock = storageBox.Find("BtnLock").gameObject;
            floor = storageBox.Find("Floor");
            // isLock is still false here, so this shows only the Open button.
            IsOpen(false);
            SetFloorVisible(false);
            Fire(new LoadEvent(LoadEvent.LOAD_COMPLETE));
        }

        public void SetScreenWidth(float val)
        {
            screenWidth = val;
        }

        //跟随镜头，贴在屏幕右边缘
        public void SetPositionX(float cameraX)
        {
            Vector3 p = storageBox.position;
            // Example: camera x 10 and screen width 20 put the box at x 20, the right edge; with
            // difValX 4 it sits at 16.
            storageBox.position = new Vector3(cameraX + screenWidth / 2f - difValX, p.y, p.z);
        }

        public void IsLock(bool val)
        {
            isLock = val;
            UpdateButtons();
        }

        public void IsOpen(bool val)
        {
            isOpen = val;
            UpdateButtons();
        }

        /// <summary>
        /// Exactly one button is active: Lock when locked, otherwise Open or Close depending on
        /// isOpen.
        /// </summary>
        private void UpdateButtons()
        {
            btnLock.SetActive(isLock);
            btnOpen.SetActive(!isLock && !isOpen);
            btnClose.SetActive(!isLock && isOpen);
        }

        public void SetFloorColliderEnabled(bool val)
        {
            // Without a Collider2D on Floor, the call does nothing.
            Collider2D coll = floor.GetComponent<Collider2D>();
            if (coll != null)
            {
                coll.enabled = val;
            }
        }

        public void SetFloorVisible(bool val)
        {
            floor.gameObject.SetActive(val);
        }

        public float GetBoxY()
        {
            return itemTrans.localPosition.y;
        }

        public void SetBoxY(float y)
        {
            Vector3 p = itemTrans.localPosition;
            itemTrans.localPosition = new Vector3(p.x, y, p.z);
        }

        private float MaxBoxY()
        {
            // Example: 4 items give 4 × 3.5 − 7 = 7 units of scroll; 2 items give 0, so the list
            // cannot scroll.
            return Mathf.Max(0, items.Count * ITEM_SPACE - VISIBLE_HEIGHT);
        }

        //手指拖动时可以超出一点
        public float CalBoxMoveY(float y)
        {
            // With 4 items, the drag range is [−1, 8].
            return Mathf.Clamp(y, -ELASTIC_Y, MaxBoxY() + ELASTIC_Y);
        }

        //松手后回到范围内
        public float CalBoxStaticY(float y)
        {
            // With 4 items, the resting range is [0, 7], so an overshoot snaps back.
            return Mathf.Clamp(y, 0, MaxBoxY());
        }

        public void AddItem(BaseItem item)
        {
            // Duplicates are ignored. List order is the slot order, so a new item takes the last
            // slot.
            if (!items.Contains(item))
            {
                items.Add(item);
            }
            // The call passes false, so nothing snaps; the list is pruned and LatedUpdate eases
            // items into place.
            UpdateStorageBoxItemPosition(false);
        }

        public void RemoveItem(BaseItem item, bool update)
        {
            // With update false, the prune is deferred to a later UpdateStorageBoxItemPosition
            // call.
            items.Remove(item);
            if (update)
            {
                UpdateStorageBoxItemPosition(false);
            }
        }

        //场景初始化后，把箱内的物件排好
        public void InitStorageBoxItems()
        {
            // Rebuilds the list in hierarchy order from the children of Items; children without a
            // BaseItem are skipped.
            items.Clear();
            for (int i = 0; i < itemTrans.childCount; i++)
            {
                BaseItem item = itemTrans.GetChild(i).GetComponent<BaseItem>();
                if (item != null)
                {
                    items.Add(item);
                }
            }
            UpdateStorageBoxItemPosition(true);
        }

        private Vector3 GetItemPosition(int i, float z)
        {
            return new Vector3(0, ITEM_START_Y - i * ITEM_SPACE, z);
        }

        //immediately：直接放到位置；否则在 LatedUpdate 中移过去
        public void UpdateStorageBoxItemPosition(bool immediately)
        {
            // Drops destroyed items and those moved out of Items, which closes the gaps: removing
            // slot 1 of 3 moves the former slot 2 item into slot 1.
            items.RemoveAll(item => item == null || item.transform.parent != itemTrans);
            if (immediately)
            {
                // Only the immediate path writes positions here; otherwise LatedUpdate moves items
                // over several frames.
                for (int i = 0; i < items.Count; i++)
                {
                    Transform t = items[i].transform;
                    t.localPosition = GetItemPosition(i, t.localPosition.z);
                }
            }
        }

        public void LatedUpdate()
        {
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                // Items being handled (not static) and stale entries are skipped but keep their
                // index, so their slot stays reserved until the next prune.
                if (item == null || item.transform.parent != itemTrans || !item.IsStatic())
                {
                    continue;
                }
                Transform t = item.transform;
                Vector3 target = GetItemPosition(i, t.localPosition.z);
                if (t.localPosition != target)
                {
                    // Each frame covers deltaTime × 10 of the remaining distance; at 60 fps that
                    // is about a sixth. Vector3 != compares approximately, so the easing stops
                    // once the item is close enough.
                    t.localPosition = Vector3.Lerp(t.localPosition, target, Time.deltaTime * ITEM_MOVE_SPEED);
                }
            }
        }

        public void Clear()
        {
            if (root != null)
            {
                Object.Destroy(root.gameObject);
            }
            root = null;
            // Emptying the list keeps LatedUpdate from touching items of a destroyed box.
            items.Clear();
        }
    }
}
