using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// 地图界面上走来走去的人物
    /// </summary>
    public class MapViewCharacter : MonoBehaviour
    {
    }

    /// <summary>
    /// 地图界面上的车
    /// </summary>
    public class MapViewCarManager : MonoBehaviour
    {
    }

    /// <summary>
    /// 地图界面上的猫
    /// </summary>
    public class MapViewCat : MonoBehaviour
    {
    }

    /// <summary>
    /// 地图界面上的云
    /// </summary>
    public class MapViewClound : MonoBehaviour
    {
    }

    /// <summary>
    /// 地图界面上的太阳或月亮
    /// </summary>
    public class MapViewSunMoon : MonoBehaviour
    {
    }
}
