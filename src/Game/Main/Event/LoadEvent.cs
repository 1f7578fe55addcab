/*
 * Event type for resource loading; ResourceLoader fires it with LOAD_COMPLETE and no data.
 */
using Game.Core;

namespace Game.Main.Event
{
    /// <summary>
    /// 加载事件
    /// </summary>
    public class LoadEvent : BaseEvent
    {
        public const string LOAD_COMPLETE = "load_complete";

        public LoadEvent(string type, object data = null) : base(type, data)
        {
        }
    }
}
