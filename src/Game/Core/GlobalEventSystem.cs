/*
 * Wraps one shared EventDispatcher in static methods, so any code can bind to or fire named events
 * such as game.change_scene without holding a reference. Every event fired here gets that
 * dispatcher as its sender.
 */
namespace Game.Core
{
    /// <summary>
    /// 全局事件
    /// </summary>
    public static class GlobalEventSystem
    {
        private static readonly EventDispatcher dispatcher = new EventDispatcher();

        public static void Bind(string evtName, EventCallback callback)
        {
            dispatcher.Bind(evtName, callback);
        }

        public static void UnBind(string evtName, EventCallback callback)
        {
            dispatcher.UnBind(evtName, callback);
        }

        public static void Fire(BaseEvent evt)
        {
            dispatcher.Fire(evt);
        }
    }
}
