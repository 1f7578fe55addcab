/*
 * House screen UI. On load it hides the lock mask and wires the back button. A ButtonObject gives
 * the button its press scaling, and pointer listeners play a sound and zoom on press, zoom back on
 * release, and switch to the main view on click. SetLockMaskActive lets the controller show or
 * hide the mask. It relies on OnLoaded having assigned lockMask.
 */
using BasicScript.Component;
using Game.Core;
using Game.Main.Controller;
using Game.Manager;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.Main.View
{
    /// <summary>
    /// 房屋界面：返回地图按钮 BtnBack，未解锁时的遮罩 LockMask
    /// </summary>
    public class SceneView : BaseView
    {
        private SceneController clr;
        private GameObject lockMask;

        public SceneView(SceneController clr)
            : base("prefabs/ui/sceneview", Singleton<UIManager>.Instance.uiLayer)
        {
            viewName = "SceneView";
            this.clr = clr;
        }

        protected override void OnLoaded()
        {
            lockMask = GetChild("LockMask").gameObject;
            // The mask starts hidden; only SetLockMaskActive turns it on.
            lockMask.SetActive(false);

            GameObject goBtnBack = GetChild("BtnBack").gameObject;
            ButtonObject btnBackScript = goBtnBack.AddComponent<ButtonObject>();
            btnBackScript.InitParams(1.25f, 1.25f, 1f, 1f);
            // Sound and zoom happen on press rather than on click, so feedback is immediate even
            // if the pointer is then dragged away.
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerDown, delegate (BaseEventData evt) {
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                btnBackScript.ZoomIn();
            });
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerUp, delegate (BaseEventData evt) {
                btnBackScript.ZoomOut();
            });
            // The scene change is on PointerClick, which the EventSystem fires only when press and
            // release land on the same object.
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerClick, delegate (BaseEventData evt) {
                clr.ChangeScene(SceneType.MAIN_VIEW);
            });
        }

        public void SetLockMaskActive(bool val)
        {
            // lockMask is assigned in OnLoaded, so calling this before the prefab loads throws a
            // NullReferenceException.
            lockMask.SetActive(val);
        }
    }
}
