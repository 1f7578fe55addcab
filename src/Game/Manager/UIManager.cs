/*
 * Creates the root transform for all views. IsPointerOverUI walks every Graphic beneath it to test
 * whether a screen point falls on one.
 */
using Game.Core;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Manager
{
    /// <summary>
    /// 界面层
    /// </summary>
    public class UIManager : Singleton<UIManager>
    {
        public Transform uiLayer;

        public UIManager()
        {
            uiLayer = new GameObject("UILayer").transform;
        }

        //屏幕坐标是否在界面元素上
        public bool IsPointerOverUI(Vector2 screenPos)
        {
            Graphic[] graphics = uiLayer.GetComponentsInChildren<Graphic>();
            for (int i = 0; i < graphics.Length; i++)
            {
                // GetComponentsInChildren leaves out inactive objects; disabled graphics and those
                // that are not raycast targets are skipped here.
                if (graphics[i].raycastTarget && graphics[i].enabled && graphics[i].rect.Contains(screenPos))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
