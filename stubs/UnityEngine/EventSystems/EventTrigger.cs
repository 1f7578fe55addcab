// Stand-in for UnityEngine.EventSystems (Unity is not rebuilt here): event data, EventTrigger with its
// entries, and ExecuteEvents, through which a host or a test sends a pointer or drag event to a UI object.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public enum EventTriggerType
    {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
        Drag = 5,
        Drop = 6,
        Scroll = 7,
        UpdateSelected = 8,
        Select = 9,
        Deselect = 10,
        Move = 11,
        InitializePotentialDrag = 12,
        BeginDrag = 13,
        EndDrag = 14,
        Submit = 15,
        Cancel = 16
    }

    public class BaseEventData
    {
    }

    public class PointerEventData : BaseEventData
    {
        public Vector2 delta;
    }

    public class EventTrigger : MonoBehaviour
    {
        public class TriggerEvent : UnityEvent<BaseEventData>
        {
        }

        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        private List<Entry> delegates;

        public List<Entry> triggers
        {
            get
            {
                if (delegates == null)
                {
                    delegates = new List<Entry>();
                }
                return delegates;
            }
            set { delegates = value; }
        }

        internal override Component CloneFor(GameObject go)
        {
            EventTrigger c = (EventTrigger)base.CloneFor(go);
            c.delegates = null;
            return c;
        }

        // runs the callbacks of every entry for this kind of event
        public void Execute(EventTriggerType id, BaseEventData eventData)
        {
            Entry[] entries = triggers.ToArray();
            for (int i = 0; i < entries.Length; i++)
            {
                if (entries[i].eventID == id && entries[i].callback != null)
                {
                    entries[i].callback.Invoke(eventData);
                }
            }
        }
    }

    public static class ExecuteEvents
    {
        // Sends the event to the first object, from target up through its parents, that handles it:
        // an active EventTrigger, or a component of the stand-in's UI that takes that kind of event.
        public static GameObject ExecuteHierarchy(GameObject target, BaseEventData eventData, EventTriggerType id)
        {
            for (Transform t = target.transform; t != null; t = t.parent)
            {
                GameObject go = t.gameObject;
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                bool handled = false;
                EventTrigger[] eventTriggers = go.GetComponents<EventTrigger>();
                for (int i = 0; i < eventTriggers.Length; i++)
                {
                    if (eventTriggers[i].enabled)
                    {
                        eventTriggers[i].Execute(id, eventData);
                        handled = true;
                    }
                }
                IEventHandler[] handlers = go.GetComponents<IEventHandler>();
                for (int i = 0; i < handlers.Length; i++)
                {
                    handled |= handlers[i].OnEvent(id, eventData);
                }
                if (handled)
                {
                    return go;
                }
            }
            return null;
        }
    }

    // a UI component of the stand-in that takes pointer events itself (a Button's click, a ScrollRect's drag)
    public interface IEventHandler
    {
        bool OnEvent(EventTriggerType id, BaseEventData eventData);
    }
}
