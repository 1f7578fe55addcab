/*
 * A named event with an optional payload; sender stays null until EventDispatcher.Fire sets it.
 */
namespace Game.Core
{
    public class BaseEvent
    {
        public string type;
        public object data;
        public object sender;

        public BaseEvent(string type, object data = null)
        {
            this.type = type;
            this.data = data;
        }
    }
}
