/*
 * Shows a message dialog whose only wired control is the confirm button, found under BG once the
 * prefab has loaded. Clicking it asks the SceneController to close the dialog through
 * OCMessageView(false).
 */
namespace Game.Main.View {

    using Game.Core;
    using Game.Main.Controller;
    using UnityEngine;
    using UnityEngine.UI;

    public class MessageView : BaseView {

        private SceneController clr;

        public MessageView(SceneController clr)
            : base("prefabs/ui/messageview", Singleton<Manager.UIManager>.Instance.uiLayer) {
            viewName = "MessageView";
            this.clr = clr;
        }

        protected override void OnLoaded() {
            Button btnConfirm = this.GetChild("BG/BtnConfirm").GetComponent<Button>();
            btnConfirm.onClick.AddListener(this.OnBtnConfirmClick);
        }

        private void OnBtnConfirmClick() {
            this.clr.OCMessageView(false);
        }
    }
}
