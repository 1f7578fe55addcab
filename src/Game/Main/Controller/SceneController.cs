/*
 * Switches between the map view and the six houses and opens the purchase and message views. It
 * listens on GlobalEventSystem for save failures, item removal and scene changes, so a transport
 * can trigger ChangeScene through an event. ChangeScene saves and clears any open house, destroys
 * the current views, then builds either MapView or a SceneView and asks Scene to load the chosen
 * house's map config; touch is re-enabled in OnSceneInitComplete.
 */
using Game.Core;
using Game.Main.Model;
using Game.Main.View;

namespace Game.Main.Controller
{
    public enum SceneType
    {
        MAIN_VIEW,
        SCENE_1,
        SCENE_2,
        SCENE_3,
        SCENE_4,
        SCENE_5,
        SCENE_6
    }

    /// <summary>
    /// 场景控制：地图界面与六个房屋之间的切换，以及购买、提示界面
    /// </summary>
    public class SceneController
    {
        private MapView mapView;
        private SceneView sceneView;
        private PurchaseView purchaseView;
        private MessageView messageView;
        /// <summary>
        /// True while a house is loaded; it decides whether leaving saves and whether the purchase
        /// view toggles Scene touch.
        /// </summary>
        private bool isSceneOpen;

        public SceneController()
        {
            GlobalEventSystem.Bind("game.save_data_failed", OnSaveDataFailed);
            GlobalEventSystem.Bind("game.remove_item", OnRemoveItem);
            GlobalEventSystem.Bind("game.change_scene", OnChangeScene);
        }

        //离开房屋时先保存并清理，再打开下一个界面
        public void ChangeScene(SceneType type)
        {
            Scene scene = Singleton<Scene>.Instance;
            if (isSceneOpen)
            {
                // Saving and clearing happen only when a house was open; leaving the map view
                // saves nothing.
                scene.SaveMapArchive();
                scene.ClearScene();
                isSceneOpen = false;
            }
            // isSceneOpen is already false at this point, so closing the purchase view here
            // doesn't re-enable Scene touch.
            OCPurchaseView(false);
            if (mapView != null)
            {
                mapView.Destroy();
                mapView = null;
            }
            if (sceneView != null)
            {
                sceneView.Destroy();
                sceneView = null;
            }

            if (type == SceneType.MAIN_VIEW)
            {
                mapView = new MapView(this);
            }
            else
            {
                sceneView = new SceneView(this);
                isSceneOpen = true;
                scene.SetController(this);
                // MAIN_VIEW is 0, so SCENE_1 reads mapConfig[0] and SCENE_6 reads mapConfig[5].
                scene.InitMap(Singleton<SceneModel>.Instance.mapConfig[(int)type - 1]);
            }
        }

        //房屋加载完成后才能触摸
        public void OnSceneInitComplete()
        {
            Singleton<Scene>.Instance.CanTouch(true);
        }

        public void SetLockMaskActive(bool val)
        {
            if (sceneView != null)
            {
                sceneView.SetLockMaskActive(val);
            }
        }

        //打开或关闭购买界面；从房屋打开时，房屋暂停触摸
        public void OCPurchaseView(bool open, bool isMapView = false)
        {
            if (open)
            {
                if (purchaseView == null)
                {
                    purchaseView = new PurchaseView(this);
                    // Touch is paused only when the view opens over a house, not from the map
                    // view; opening while it is already open does nothing.
                    if (isSceneOpen && !isMapView)
                    {
                        Singleton<Scene>.Instance.ReleaseAllTouch();
                        Singleton<Scene>.Instance.CanTouch(false);
                    }
                }
            }
            else if (purchaseView != null)
            {
                purchaseView.Destroy();
                purchaseView = null;
                if (isSceneOpen)
                {
                    // Closing re-enables touch whenever a house is open, even if the view was
                    // opened with isMapView.
                    Singleton<Scene>.Instance.CanTouch(true);
                }
            }
        }

        public void OCMessageView(bool open)
        {
            if (open)
            {
                if (messageView == null)
                {
                    messageView = new MessageView(this);
                }
            }
            else if (messageView != null)
            {
                messageView.Destroy();
                messageView = null;
            }
        }

        //清空所有房屋的存档
        public void ClearArchive()
        {
            Singleton<SceneModel>.Instance.ResetArchiveData();
        }

        private void OnSaveDataFailed(BaseEvent evt)
        {
            OCMessageView(true);
        }

        //交通工具载着乘客去别的房屋
        private void OnChangeScene(BaseEvent evt)
        {
            // evt.data must be a boxed SceneType, which is what TransportItem fires.
            ChangeScene((SceneType)evt.data);
        }

        private void OnRemoveItem(BaseEvent evt)
        {
            // evt.data must be a boxed uint item index.
            Singleton<Scene>.Instance.RemoveItemByIndex((uint)evt.data, true);
        }
    }
}
