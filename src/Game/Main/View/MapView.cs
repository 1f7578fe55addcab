/*
 * Runs a horizontally scrolling map screen. On load it restores the scroll position, wires six
 * house buttons that change scene on click, attaches behaviour components to children by name
 * prefix, and shows day or night from the local hour. A hold-to-reset button runs paired
 * coroutines on Client.Instance. Holding fills a ring for about a second and then calls
 * ClearArchive. Releasing or leaving starts reverse coroutines, which cancel the forward ones
 * through the shared flags isBtnResetFillAnimPlaying and isBtnResetAnimPlaying. Destroy writes the
 * scroll position back to SceneModel so the next load resumes there.
 */
namespace Game.Main.View {

    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    using Game.Manager;
    using Game.Core;
    using Game.Main.Model;
    using Game.Main.Controller;
    using BasicScript.Component;
    using UnityEngine.EventSystems;
    using System;

    /// <summary>
    /// The constructor only records the prefab path, parent layer and controller; every child
    /// lookup and listener is set up in OnLoaded.
    /// </summary>
    public class MapView : BaseView {

        /// <summary>
        /// Receives every navigation request from this view: scene changes, opening the purchase
        /// view and clearing the archive.
        /// </summary>
        private SceneController clr;
        private Transform scrollArea;
        /// <summary>
        /// Collects the ButtonObject that AddButtonScript puts on each house button's parent.
        /// </summary>
        private List<ButtonObject> btns = new List<ButtonObject>();

        // 遮罩
        private Image mask;
        // 天空
        private Image sky;

        private ScrollRect scrollRect;
        /// <summary>
        /// Normalized scroll limits set in OnLoaded from the screen aspect ratio, a little below 0
        /// and above 1, and enforced by OnScrollRectValueChange.
        /// </summary>
        private float leftBorad;
        private float rightBoard;

        private GameObject btnReset;
        private Transform btnResetIcon;
        private Image btnResetBG;
        /// <summary>
        /// True from a press until release, exit or a completed fill. OnBtnResetUp and
        /// OnBtnResetExit clear it before calling ExitBtnReset, so only the first of those events
        /// runs it.
        /// </summary>
        private bool isInBtnResetArea;
        /// <summary>
        /// Shared by the zoom-in and zoom-out coroutines. Each clears it, waits a frame and then
        /// sets it, so an older coroutine still running sees false and stops.
        /// </summary>
        private bool isBtnResetAnimPlaying;
        /// <summary>
        /// Same handshake for the fill and unfill coroutines. While it is set, OnBtnResetDown
        /// ignores presses, so a new hold can start only once the ring has drained.
        /// </summary>
        private bool isBtnResetFillAnimPlaying;
        /// <summary>
        /// Seconds elapsed in the spin that follows a successful reset; the spin ends at 2.
        /// </summary>
        private float rotateTime;

        private bool isSun;
        private GameObject light;
        /// <summary>
        /// Bounds for the zoom coroutines: zoom-out stops at the minimum and zoom-in stops at the
        /// maximum.
        /// </summary>
        private float btnResetMinScale = 1f;
        private float btnResetMaxScale = 1.25f;
        /// <summary>
        /// Created on the first press and reused, so StopAudio can cut the hold sound before the
        /// release sound plays on the same player.
        /// </summary>
        private AudioPlayer resetAudioPlayer;

        public MapView(SceneController clr)
            : base("prefabs/ui/mapview", Singleton<UIManager>.Instance.uiLayer) {
            this.viewName = "MapView";
            this.clr = clr;
        }

        protected override void OnLoaded() {
            this.scrollRect = this.transform.Find("ScrollView").GetComponent<ScrollRect>();
            // int.MinValue marks that no position has been saved yet, and 0.388 is the starting
            // position in that case.
            if (Singleton<SceneModel>.Instance.mapViewScrollX == int.MinValue) {
                this.scrollRect.horizontalNormalizedPosition = 0.388f;
            } else {
                this.scrollRect.horizontalNormalizedPosition = Singleton<SceneModel>.Instance.mapViewScrollX;
            }
            this.scrollRect.onValueChanged.AddListener(OnScrollRectValueChange);

            this.scrollArea = this.transform.Find("ScrollView/Area");

            // 房屋
            var houseA = this.scrollArea.Find("BtnSceneA/Image").gameObject;
            this.AddButtonScript(houseA);
            var houseB = this.scrollArea.Find("BtnSceneB/Image").gameObject;
            this.AddButtonScript(houseB);
            var houseC = this.scrollArea.Find("BtnSceneC/Image").gameObject;
            this.AddButtonScript(houseC);
            var houseD = this.scrollArea.Find("BtnSceneD/Image").gameObject;
            this.AddButtonScript(houseD);
            var houseE = this.scrollArea.Find("BtnSceneE/Image").gameObject;
            this.AddButtonScript(houseE);
            var houseF = this.scrollArea.Find("BtnSceneF/Image").gameObject;
            this.AddButtonScript(houseF);

            // 动态的东西
            Transform[] childrens = this.scrollArea.GetComponentsInChildren<Transform>();
            for (int i = 0; i < childrens.Length; i++) {
                if (childrens[i].name.StartsWith("Character")) {
                    childrens[i].gameObject.AddComponent<MapViewCharacter>();
                } else if (childrens[i].name.StartsWith("Cars")) {
                    childrens[i].gameObject.AddComponent<MapViewCarManager>();
                } else if (childrens[i].name.StartsWith("Cat")) {
                    childrens[i].gameObject.AddComponent<MapViewCat>();
                } else if (childrens[i].name.StartsWith("Clound")) {
                    childrens[i].gameObject.AddComponent<MapViewClound>();
                }
            }

            // 工具按钮
            this.btnReset = this.GetChild("BtnReset").gameObject;
            this.btnResetIcon = this.GetChild("BtnReset/Icon");
            this.btnResetBG = this.GetChild("BtnReset/FillBG").GetComponent<Image>();
            UIEventSystem.Get(this.btnReset).AddEventListener(EventTriggerType.PointerDown, this.OnBtnResetDown);
            UIEventSystem.Get(this.btnReset).AddEventListener(EventTriggerType.PointerUp, this.OnBtnResetUp);
            UIEventSystem.Get(this.btnReset).AddEventListener(EventTriggerType.PointerExit, this.OnBtnResetExit);

            // 灯
            this.light = this.scrollArea.Find("Light").gameObject;
            // The lamp state comes from SaveManager, and all four lamp buttons share one toggle
            // handler.
            this.light.SetActive(Singleton<SaveManager>.Instance.IsMapViewLampOpen);
            var btnLight = this.scrollArea.Find("BtnLight1").gameObject;
            UIEventSystem.Get(btnLight).AddEventListener(
                EventTriggerType.PointerClick,
                this.OnBtnLightClick);
            var btnLight2 = this.scrollArea.Find("BtnLight2").gameObject;
            UIEventSystem.Get(btnLight2).AddEventListener(
                EventTriggerType.PointerClick,
                this.OnBtnLightClick);
            var btnLight3 = this.scrollArea.Find("BtnLight3").gameObject;
            UIEventSystem.Get(btnLight3).AddEventListener(
                EventTriggerType.PointerClick,
                this.OnBtnLightClick);
            var btnLight4 = this.scrollArea.Find("BtnLight4").gameObject;
            UIEventSystem.Get(btnLight4).AddEventListener(
                EventTriggerType.PointerClick,
                this.OnBtnLightClick);

            // 购买按钮
            GameObject goBtnPurchase = this.GetChild("BtnPurchase").gameObject;
            ButtonObject btnPurchaseScript = goBtnPurchase.AddComponent<ButtonObject>();
            // Pointer down plays the click sound and zooms in, pointer up or exit zooms back, and
            // a click asks the controller for the purchase view.
            btnPurchaseScript.InitParams(1.25f, 1.25f, 1f, 1f);
            UIEventSystem.Get(goBtnPurchase).AddEventListener(EventTriggerType.PointerDown, delegate (BaseEventData evt) {
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                btnPurchaseScript.ZoomIn();
            });
            UIEventSystem.Get(goBtnPurchase).AddEventListener(EventTriggerType.PointerExit, delegate (BaseEventData evt) {
                btnPurchaseScript.ZoomOut();
            });
            UIEventSystem.Get(goBtnPurchase).AddEventListener(EventTriggerType.PointerUp, delegate (BaseEventData evt) {
                btnPurchaseScript.ZoomOut();
            });
            UIEventSystem.Get(goBtnPurchase).AddEventListener(EventTriggerType.PointerClick, delegate (BaseEventData evt) {
                this.clr.OCPurchaseView(true, true);
            });

            // 返回按钮
            GameObject goBtnBack = this.GetChild("BtnBack").gameObject;
            ButtonObject btnBackScript = goBtnBack.AddComponent<ButtonObject>();
            // Same press feedback as the purchase button; a click returns to the main view scene.
            btnBackScript.InitParams(1.25f, 1.25f, 1f, 1f);
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerDown, delegate (BaseEventData evt) {
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                btnBackScript.ZoomIn();
            });
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerExit, delegate (BaseEventData evt) {
                btnBackScript.ZoomOut();
            });
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerUp, delegate (BaseEventData evt) {
                btnBackScript.ZoomOut();
            });
            UIEventSystem.Get(goBtnBack).AddEventListener(EventTriggerType.PointerClick, delegate (BaseEventData evt) {
                this.clr.ChangeScene(SceneType.MAIN_VIEW);
            });

            // 白天和晚上
            this.mask = this.GetChild("Mask").GetComponent<Image>();
            this.sky = this.GetChild("Sky").GetComponent<Image>();
            // Day covers hours 7 through 18 of device local time. For example, 6:59 gives hour 6
            // and night, 18:30 gives hour 18 and day, and 19:00 gives night. The check runs once
            // per load.
            int hour = System.DateTime.Now.Hour;
            if (hour < 7 || hour > 18) {
                this.IsSunVisibled(false);
            } else {
                this.IsSunVisibled(true);
                
            }
            // A 16:9 screen gives a ratio of 1.778, so the limits are about -0.089 and 1.089.
            // Wider screens allow more overscroll.
            float ratio = (float)Screen.width/ Screen.height;
            this.leftBorad = -0.05f * ratio;
            this.rightBoard = 1f + 0.05f * ratio;

            Singleton<AudioManager>.Instance.PlayMusic("music_main_scene");
        }

        /// <summary>
        /// Flips the lamp and saves the new state at once, so the next load shows the same lamp
        /// state.
        /// </summary>
        private void OnBtnLightClick(BaseEventData evt) {
            this.light.SetActive(!this.light.activeSelf);
            Singleton<AudioManager>.Instance.PlaySound("sound_lamp_open_close", 0);
            Singleton<SaveManager>.Instance.IsMapViewLampOpen = this.light.activeSelf;
        }

        /// <summary>
        /// Sets the sky colour and shows either Sun or Moon, adding MapViewSunMoon to the one shown
        /// and hiding the other.
        /// </summary>
        private void IsSunVisibled(bool val) {
            this.isSun = val;
            if (val) {
                this.sky.color = new Color32(125, 174, 244, 255);
                var go = this.scrollArea.Find("Sun").gameObject;
                go.AddComponent<MapViewSunMoon>();
                go.SetActive(true);
                this.scrollArea.Find("Moon").gameObject.SetActive(false);
            } else {
                this.sky.color = new Color32(34, 37, 91, 255);
                var go = this.scrollArea.Find("Moon").gameObject;
                go.AddComponent<MapViewSunMoon>();
                go.SetActive(true);
                this.scrollArea.Find("Sun").gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Pulls the position back when elastic dragging goes past the limits. The value written
        /// back lies within the limits, so any further call it causes changes nothing.
        /// </summary>
        public void OnScrollRectValueChange(Vector2 val) {
            if (val.x < this.leftBorad) {
                this.scrollRect.horizontalNormalizedPosition = this.leftBorad;
            } else if (val.x > this.rightBoard) {
                this.scrollRect.horizontalNormalizedPosition = this.rightBoard;
            }
        }

        /// <summary>
        /// The ButtonObject sits on the BtnScene parent so that zooming scales the whole house,
        /// while the listeners sit on its Image child. Drag events on the image are passed to the
        /// ScrollRect by hand, so a drag that starts on a house still scrolls the map.
        /// </summary>
        private void AddButtonScript(GameObject btnObj){
            ButtonObject btnScript = btnObj.transform.parent.gameObject.AddComponent<ButtonObject>();
            btnScript.InitParams(1.01f, 0.95f, 1f, 1f);
            this.btns.Add(btnScript);

            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.BeginDrag, delegate (BaseEventData evt) {
                scrollRect.OnBeginDrag((PointerEventData)evt);
            });
            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.Drag, delegate (BaseEventData evt) {
                scrollRect.OnDrag((PointerEventData)evt);
            });
            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.EndDrag, delegate (BaseEventData evt) {
                scrollRect.OnEndDrag((PointerEventData)evt);
            });
            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.PointerDown, delegate (BaseEventData evt) {
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                btnScript.ZoomIn();
            });
            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.PointerExit, delegate (BaseEventData evt) {
                btnScript.ZoomOut();
            });
            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.PointerUp, delegate (BaseEventData evt) {
                btnScript.ZoomOut();
            });
            // The mapping is not alphabetical: A goes to SCENE_3, B to SCENE_2, C to SCENE_1, D to
            // SCENE_5, E to SCENE_6 and F to SCENE_4. Any other parent name does nothing.
            UIEventSystem.Get(btnObj).AddEventListener(EventTriggerType.PointerClick, delegate (BaseEventData evt) {
                if (btnObj.transform.parent.name.Equals("BtnSceneA")) {
                    this.clr.ChangeScene(SceneType.SCENE_3);
                } else if (btnObj.transform.parent.name.Equals("BtnSceneB")) {
                    this.clr.ChangeScene(SceneType.SCENE_2);
                } else if (btnObj.transform.parent.name.Equals("BtnSceneC")) {
                    this.clr.ChangeScene(SceneType.SCENE_1);
                } else if (btnObj.transform.parent.name.Equals("BtnSceneD")) {
                    this.clr.ChangeScene(SceneType.SCENE_5);
                } else if (btnObj.transform.parent.name.Equals("BtnSceneE")) {
                    this.clr.ChangeScene(SceneType.SCENE_6);
                } else if (btnObj.transform.parent.name.Equals("BtnSceneF")) {
                    this.clr.ChangeScene(SceneType.SCENE_4);
                }
            });
        }

        private void OnBtnResetClick(BaseEventData evt) {
            this.clr.ClearArchive();
        }

        /// <summary>
        /// A press during a fill or unfill is dropped. Otherwise it starts the hold sound together
        /// with the zoom-in and fill coroutines, which run on Client.Instance rather than on this
        /// view.
        /// </summary>
        private void OnBtnResetDown(BaseEventData evt) {
            if (this.isBtnResetFillAnimPlaying) {
                return;
            }
            this.isInBtnResetArea = true;

            if (this.resetAudioPlayer == null) {
                this.resetAudioPlayer = Singleton<AudioManager>.Instance.CreateAudioPlayer(this.transform, false);
            }
            Singleton<AudioManager>.Instance.PlayAudio("sound_btn_reset", false, this.resetAudioPlayer);
            Client.Instance.StartCoroutine(PlayBtnResetZoomInAnim());
            Client.Instance.StartCoroutine(PlayFillResetBtnAnim());
        }

        private void OnBtnResetUp(BaseEventData evt) {
            if(this.isInBtnResetArea == true) {
                this.isInBtnResetArea = false;
                this.ExitBtnReset();
            }
        }

        private void OnBtnResetExit(BaseEventData evt) {
            if(this.isInBtnResetArea == true) {
                this.isInBtnResetArea = false;
                this.ExitBtnReset();
            }
        }

        /// <summary>
        /// Stops the hold sound and plays the release sound on the same player. The two coroutines
        /// it starts clear their flags first, which ends any running zoom-in and fill.
        /// </summary>
        private void ExitBtnReset() {
            Singleton<AudioManager>.Instance.StopAudio(this.resetAudioPlayer);
            Singleton<AudioManager>.Instance.PlayAudio("sound_btn_reset_2", false, this.resetAudioPlayer);
            Client.Instance.StartCoroutine(this.PlayBtnResetZoomOutAnim());
            Client.Instance.StartCoroutine(this.PlayUnfillResetBtnAnim());
        }
        
        /// <summary>
        /// Fill rises by one unit per second from the current fillAmount, so a hold from empty
        /// takes about one second. Meanwhile the icon turns 360 degrees per second.
        /// </summary>
        IEnumerator PlayFillResetBtnAnim() {
            this.isBtnResetFillAnimPlaying = true;
            yield return new WaitForEndOfFrame();
            float curFill = this.btnResetBG.fillAmount;
            float curRotation = this.btnResetIcon.localRotation.eulerAngles.z;
            // The transform check ends the loop once the view is destroyed, since the coroutine
            // lives on Client.Instance. The flag check ends it when PlayUnfillResetBtnAnim takes
            // over after a release.
            while (transform != null && this.isBtnResetFillAnimPlaying) {
                this.btnResetBG.fillAmount = curFill;
                curFill += Time.deltaTime;
                curRotation += Time.deltaTime * 360;
                // A full ring clears the archive. Clearing isInBtnResetArea means a later release
                // or exit does not call ExitBtnReset a second time.
                if(curFill >= 1f) {
                    this.btnResetBG.fillAmount = 1f;
                    this.btnResetIcon.eulerAngles = new Vector3(0, 0, 0);
                    this.clr.ClearArchive();
                    this.isInBtnResetArea = false;
                    Client.Instance.StartCoroutine(PlayResetSuccessAnim());
                    // 加速度点击效果
                    bool isZoomIn = true;
                    float curScale = this.btnReset.transform.localScale.x;
                    float targetScale = curScale * 1.2f;
                    while (isZoomIn) {
                        curScale += Time.deltaTime*2f;
                        if (curScale >= targetScale) {
                            SetGameObjectScale(this.btnReset, targetScale);
                            isZoomIn = false;
                        } else {
                            SetGameObjectScale(this.btnReset, curScale);
                        }
                        yield return new WaitForEndOfFrame();
                    }
                    // This starts the unfill, which briefly clears the fill flag. The 0.1 second
                    // wait lets the unfill set the flag again, so the next loop really waits for
                    // the ring to drain instead of seeing that transient false.
                    this.ExitBtnReset();
                    yield return new WaitForSeconds(0.1f);

                    while (this.isBtnResetFillAnimPlaying) {
                        yield return new WaitForEndOfFrame();
                    }

                    // 成功后旋转图标
                    this.rotateTime = 0f;
                    while (this.rotateTime < 2f) {
                        this.btnResetIcon.eulerAngles = new Vector3(0, 0, -this.rotateTime * 360);
                        this.rotateTime += Time.deltaTime;
                        if(this.rotateTime >= 2f) {
                            this.btnResetIcon.eulerAngles = new Vector3(0, 0, 0);
                        }
                        yield return new WaitForEndOfFrame();
                    }

                    // Leaves the flash mask hidden whatever state PlayResetSuccessAnim reached.
                    this.mask.gameObject.SetActive(false);
                    yield break;
                }else {
                    this.btnResetBG.fillAmount = curFill;
                    this.btnResetIcon.eulerAngles = new Vector3(0, 0, curRotation);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Flashes a white mask in three stages: fade in over 1 second, hold for 0.2 seconds, fade
        /// out over 1 second, then deactivate. For example, 0.5 seconds into stage 0 gives alpha
        /// 0.5, and 0.25 seconds into stage 2 gives alpha 0.75.
        /// </summary>
        IEnumerator PlayResetSuccessAnim() {
            float timer = 0f;
            bool isPlaying = true;
            this.mask.color = new Color(1f, 1f, 1f, 0f);
            this.mask.gameObject.SetActive(true);
            int stage = 0;
            while (isPlaying) {
                // 先单纯显示
                if(stage == 0) {  
                    timer += Time.deltaTime;
                    if(timer >= 1f) {
                        stage = 1;
                        timer = 0f;
                        this.mask.color = new Color(1f, 1f, 1f, 1f);
                    }else {
                        this.mask.color = new Color(1f, 1f, 1f, timer);
                    }
                } else if(stage == 1) { // 保持不动
                    timer += Time.deltaTime;
                    if (timer >= 0.2f) {
                        timer = 0f;
                        stage = 2;
                    }
                }
                else { // 再单纯隐藏
                    timer += Time.deltaTime;
                    if(timer >= 1f) {
                        this.mask.color = new Color(1f, 1f, 1f, 0f);
                        stage = 0;
                        isPlaying = false;
                        this.mask.gameObject.SetActive(false);
                    }else {
                        this.mask.color = new Color(1, 1, 1, 1-timer); 
                    }
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Clearing the flag and waiting a frame lets a running fill see false and leave its loop,
        /// and setting it again claims the flag for this drain.
        /// </summary>
        IEnumerator PlayUnfillResetBtnAnim() {
            this.isBtnResetFillAnimPlaying = false;
            yield return new WaitForEndOfFrame();
            this.isBtnResetFillAnimPlaying = true;

            float curFill = this.btnResetBG.fillAmount;
            float curRotation = this.btnResetIcon.localRotation.eulerAngles.z;
            while (transform != null && this.isBtnResetFillAnimPlaying) {
                this.btnResetBG.fillAmount = curFill;
                // Drains at 2 units per second, so a full ring empties in 0.5 seconds, while the
                // icon turns back 720 degrees per second. Clearing the flag at zero lets the next
                // press through.
                curFill -= Time.deltaTime*2f;
                curRotation -= Time.deltaTime * 720;
                if (curFill <= 0f) {
                    this.btnResetBG.fillAmount = 0f;
                    this.btnResetIcon.eulerAngles = new Vector3(0, 0, 0);
                    this.isBtnResetFillAnimPlaying = false;
                }else {
                    this.btnResetBG.fillAmount = curFill;
                    this.btnResetIcon.eulerAngles = new Vector3(0, 0, curRotation);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Grows one scale unit per second up to btnResetMaxScale, so going from 1 to 1.25 takes a
        /// quarter second. The loop stops early if a zoom-out clears the flag.
        /// </summary>
        IEnumerator PlayBtnResetZoomInAnim() {
            this.isBtnResetAnimPlaying = false;
            yield return new WaitForEndOfFrame();
            this.isBtnResetAnimPlaying = true;

            float curScale = this.btnReset.transform.localScale.x;
            while (transform != null) {
                if(this.isBtnResetAnimPlaying == false) {
                    yield break;
                }
                curScale += Time.deltaTime;
                if (curScale >= this.btnResetMaxScale) {
                    SetGameObjectScale(this.btnReset, this.btnResetMaxScale);
                    this.isBtnResetAnimPlaying = false;
                    yield break;
                } else {
                    SetGameObjectScale(this.btnReset, curScale);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Shrinks one unit per second down to btnResetMinScale, then stops whatever is still
        /// playing on resetAudioPlayer.
        /// </summary>
        IEnumerator PlayBtnResetZoomOutAnim() {
            this.isBtnResetAnimPlaying = false;
            yield return new WaitForEndOfFrame();
            this.isBtnResetAnimPlaying = true;

            float curScale = this.btnReset.transform.localScale.x;
            while (transform != null) {
                if (this.isBtnResetAnimPlaying == false) {
                    yield break;
                }
                curScale -= Time.deltaTime;
                if (curScale <= this.btnResetMinScale) {
                    SetGameObjectScale(this.btnReset, this.btnResetMinScale);
                    this.isBtnResetAnimPlaying = false;
                    Singleton<AudioManager>.Instance.StopAudio(resetAudioPlayer);
                    yield break;
                } else {
                    SetGameObjectScale(this.btnReset, curScale);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Applies the same value to all three axes.
        /// </summary>
        private void SetGameObjectScale(GameObject go, float val) {
            go.transform.localScale = new Vector3(val, val, val);
        }

        /// <summary>
        /// The saved position replaces the 0.388 default on the next OnLoaded.
        /// </summary>
        public override void Destroy() {
            base.Destroy();
            Singleton<SceneModel>.Instance.mapViewScrollX = this.scrollRect.horizontalNormalizedPosition;
        }
    }
}
