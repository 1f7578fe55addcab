/*
 * Purchase dialog. The buy button asks Billing for the "unlock_all" product, and the result
 * callback decides what happens next. An unpaid result only reveals the UnpaidTip. A paid result
 * marks the unlock in SaveManager, unlocks the scene, hides the lock mask and asks the
 * SceneController to close this view. The close button only asks the controller to close it.
 */
using Game.Core;
using Game.Main.Controller;
using Game.Manager;
using Stores;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Main.View
{
    /// <summary>
    /// 购买界面：向商店购买解锁全部房屋和收集箱；商店确认已付款后才解锁
    /// </summary>
    public class PurchaseView : BaseView
    {
        public const string PRODUCT_ID = "unlock_all";

        private SceneController clr;
        private GameObject unpaidTip;

        public PurchaseView(SceneController clr)
            : base("prefabs/ui/purchaseview", Singleton<UIManager>.Instance.uiLayer)
        {
            viewName = "PurchaseView";
            this.clr = clr;
        }

        protected override void OnLoaded()
        {
            // The tip starts hidden, so it appears only after a purchase reports not paid.
            unpaidTip = GetChild("BG/UnpaidTip").gameObject;
            unpaidTip.SetActive(false);
            GetChild("BG/BtnBuy").GetComponent<Button>().onClick.AddListener(OnBtnBuyClick);
            GetChild("BG/BtnClose").GetComponent<Button>().onClick.AddListener(OnBtnCloseClick);
        }

        private void OnBtnBuyClick()
        {
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
            Billing.Purchase(PRODUCT_ID, OnPurchaseResult);
        }

        private void OnPurchaseResult(bool paid)
        {
            // A failed or cancelled payment unlocks nothing and leaves the dialog open, so the
            // player can press buy again.
            if (!paid)
            {
                unpaidTip.SetActive(true);
                return;
            }
            // The flag is set first, then the scene is unlocked and the mask hidden; the view is
            // closed last, through the controller.
            Singleton<SaveManager>.Instance.IsUnlock = true;
            Singleton<Scene>.Instance.UnlockScene();
            clr.SetLockMaskActive(false);
            clr.OCPurchaseView(false);
        }

        private void OnBtnCloseClick()
        {
            clr.OCPurchaseView(false);
        }
    }
}
