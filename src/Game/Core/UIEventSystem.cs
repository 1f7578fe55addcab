/*
 * An EventTrigger subclass that callers attach to a GameObject through Get and then fill with
 * callbacks through AddEventListener. ClearEvents removes every entry but leaves the component on
 * the object.
 */
namespace Game.Core
{
    using UnityEngine;
    using UnityEngine.EventSystems;

    public class UIEventSystem : EventTrigger
    {
        /// <summary>
        /// 自定义委托
        /// </summary>
        /// <param name="go"></param>
        public delegate void VoidDelegate(GameObject go);
        /// <summary>
        /// 获取 添加 Event 脚本
        /// </summary>
        /// <param name="go"></param>
        /// <returns></returns>
        public static UIEventSystem Get(GameObject go)
        {
            // Looks up an existing component first, so repeated calls on the same object return
            // one instance instead of stacking several.
            UIEventSystem listener = go.GetComponent<UIEventSystem>();
            if (listener == null) listener = go.AddComponent<UIEventSystem>();
            return listener;
        }

        public static void ClearEvents(GameObject go)
        {
            // If the object has no such component, nothing happens and none is added.
            UIEventSystem listener = go.GetComponent<UIEventSystem>();
            if (listener != null)
                listener.triggers.Clear();
        }
        /// <summary>
        /// 添加事件监听
        /// </summary>
        public void AddEventListener(EventTriggerType evtType, UnityEngine.Events.UnityAction<BaseEventData> callBack)
        {
            // Each call adds a new entry, so registering the same event type twice keeps both
            // entries, and both callbacks run.
            Entry entry = new Entry();
            entry.eventID = evtType;
            entry.callback.AddListener(callBack);
            // Creates the list when it is null so that the Add below cannot throw.
            if (triggers == null)
            {
                triggers = new System.Collections.Generic.List<Entry>();
            }
            this.triggers.Add(entry);
        }
    }

}
