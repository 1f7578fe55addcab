// Stand-in for UnityEngine.UI.ScrollRect (Unity is not rebuilt here): a horizontal scroll position that drags
// move; the content's width in pixels comes from the prefab. Nothing is drawn.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : Behaviour, IEventHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        // stand-in: the width of the scrolled content in pixels (Unity takes it from the content's RectTransform)
        public float contentWidth;

        private ScrollRectEvent valueChanged = new ScrollRectEvent();
        private float position;
        private bool dragging;

        public ScrollRectEvent onValueChanged
        {
            get { return valueChanged; }
        }

        // 0 = the content's left edge at the screen's left, 1 = its right edge at the screen's right
        public float horizontalNormalizedPosition
        {
            get { return position; }
            set
            {
                if (position == value)
                {
                    return;
                }
                position = value;
                valueChanged.Invoke(new Vector2(value, 0));
            }
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            dragging = enabled && gameObject.activeInHierarchy;
        }

        // the content follows the pointer: a drag of delta.x pixels moves it by delta.x
        public void OnDrag(PointerEventData eventData)
        {
            float scrollable = contentWidth - Screen.width;
            if (dragging && scrollable > 0)
            {
                horizontalNormalizedPosition = position - eventData.delta.x / scrollable;
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            dragging = false;
        }

        public bool OnEvent(EventTriggerType id, BaseEventData eventData)
        {
            PointerEventData pointer = eventData as PointerEventData;
            if (!enabled || pointer == null)
            {
                return false;
            }
            if (id == EventTriggerType.BeginDrag)
            {
                OnBeginDrag(pointer);
            }
            else if (id == EventTriggerType.Drag)
            {
                OnDrag(pointer);
            }
            else if (id == EventTriggerType.EndDrag)
            {
                OnEndDrag(pointer);
            }
            else
            {
                return false;
            }
            return true;
        }

        internal override Component CloneFor(GameObject go)
        {
            ScrollRect c = (ScrollRect)base.CloneFor(go);
            c.valueChanged = new ScrollRectEvent();
            c.dragging = false;
            return c;
        }
    }
}
