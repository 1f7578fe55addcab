/*
 * Maps event names to callback lists. Bind adds a callback once per name, UnBind removes it, and
 * Fire marks itself as sender and then calls each callback bound to the event's type in bind
 * order.
 */
using System.Collections.Generic;

namespace Game.Core
{
    public delegate void EventCallback(BaseEvent evt);

    /// <summary>
    /// 事件对象：绑定、解绑和派发事件
    /// </summary>
    public class EventDispatcher
    {
        private readonly Dictionary<string, List<EventCallback>> callbacks = new Dictionary<string, List<EventCallback>>();

        public void Bind(string evtName, EventCallback callback)
        {
            List<EventCallback> list;
            if (!callbacks.TryGetValue(evtName, out list))
            {
                list = new List<EventCallback>();
                callbacks.Add(evtName, list);
            }
            // Binding the same delegate twice for one name is ignored, so it is never called twice
            // per Fire.
            if (!list.Contains(callback))
            {
                list.Add(callback);
            }
        }

        public void UnBind(string evtName, EventCallback callback)
        {
            List<EventCallback> list;
            if (callbacks.TryGetValue(evtName, out list))
            {
                list.Remove(callback);
            }
        }

        public void Fire(BaseEvent evt)
        {
            evt.sender = this;
            List<EventCallback> list;
            if (callbacks.TryGetValue(evt.type, out list))
            {
                // Iterates over a copy, so callbacks that bind or unbind during dispatch don't
                // disturb this loop; a callback removed mid-dispatch still runs this time.
                EventCallback[] calls = list.ToArray();
                for (int i = 0; i < calls.Length; i++)
                {
                    calls[i](evt);
                }
            }
        }
    }
}
