/*
 * Holds the two global settings the game reads: whether trace logging is on, and which platform's
 * input is used.
 */
namespace BasicScript
{
    public enum PlatformType
    {
        Win,
        Android,
        IOS
    }

    /// <summary>
    /// 客户端配置
    /// </summary>
    public static class ClientConfig
    {
        //是否输出日志（Trace）
        public static bool showLog = false;

        //运行平台：Win 用鼠标，其他平台用触摸
        public static PlatformType PLATFORM = PlatformType.Android;
    }
}
