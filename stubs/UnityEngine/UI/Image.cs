// Stand-in for UnityEngine.UI's Graphic, Image and Button (Unity is not rebuilt here): plain data, no
// drawing; a Graphic has a screen rectangle for pointer tests; a Button runs its onClick when a click reaches it.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : Behaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;

        // stand-in: where the graphic sits on the screen, in pixels from the bottom left (Unity has a RectTransform)
        public Rect rect;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Button : Behaviour, IEventHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        internal override Component CloneFor(GameObject go)
        {
            Button c = (Button)base.CloneFor(go);
            c.onClick = new ButtonClickedEvent();
            return c;
        }

        public bool OnEvent(EventTriggerType id, BaseEventData eventData)
        {
            if (id != EventTriggerType.PointerClick || !enabled)
            {
                return false;
            }
            onClick.Invoke();
            return true;
        }
    }
}
