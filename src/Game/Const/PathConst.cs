/*
 * Resource folder prefixes for model and effect prefabs; each ends with a slash so an asset name
 * can be appended.
 */
namespace Game.Const
{
    /// <summary>
    /// 资源路径
    /// </summary>
    public static class PathConst
    {
        public const string MODEL = "prefabs/models/";
        public const string EFFECT = "prefabs/effects/";
    }
}
