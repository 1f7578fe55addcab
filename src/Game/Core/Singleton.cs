/*
 * Creates the T instance on first access to Instance and returns that same object afterwards. Each
 * T has its own static field, and classes deriving from this also inherit EventDispatcher.
 */
namespace Game.Core
{
    /// <summary>
    /// 单例基类（带事件绑定）
    /// </summary>
    public class Singleton<T> : EventDispatcher where T : class, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}
