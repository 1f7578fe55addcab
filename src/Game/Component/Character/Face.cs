/*
 * Draws and animates a character's face from five parts: brow, eye, nose, mouth and feature. Each
 * part has an id that selects sprite data by a key such as "eye" plus the id. Brow, eye and mouth
 * keep one sprite per visual state in arrays indexed by their state enums. The Normal slot is
 * replaced whenever the id changes. The other slots are filled once from shared keys and reused.
 * ChangeAnimation picks an overall expression and sets eye and mouth states. LatedUpdate must be
 * called every frame to run the timed Blink, Eat and Happy expressions and return them to Default.
 * The ill flag overrides what the brow, eye and mouth show.
 */
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component.Character
{
    public class Face : CharacterComponent
    {
        public enum State
        {
            Default,
            Blink,
            Eat,
            Sleep,
            Happy,
        }
        public enum EyeState
        {
            Normal,
            Close,
            Happy,
            Ill,
        }
        public enum MouthState
        {
            Normal,
            Open,
            Ill,
        }
        public enum BrowState
        {
            Normal,
            Ill,
        }
        
        public int browId;
        public int eyeId;
        public int mouthId;
        public int noseId;
        /// <summary>
        /// Part ids; 0 means the part is empty and its sprite is cleared.
        /// </summary>
        public int featureId;
        // brow，eye，mouth，nose，feature
        public Transform eye;
        SpriteRenderer eyeSprite;
        public Transform brow;
        SpriteRenderer browSprite;
        public Transform mouth;
        SpriteRenderer mouthSprite;
        public Transform nose;
        SpriteRenderer noseSprite;
        public Transform feature;
        SpriteRenderer featureSprite;
        /// <summary>
        /// Each array has one slot per value of its state enum, and every slot starts null until a
        /// Set method fills it.
        /// </summary>
        public FaceSpriteData[] eyeSprites = new FaceSpriteData[4];
        public FaceSpriteData[] mouthSprites = new FaceSpriteData[3];
        public FaceSpriteData[] browSprites = new FaceSpriteData[2];
        /// <summary>
        /// These state fields decide which array slot the matching Reset method draws.
        /// </summary>
        private EyeState eyeState;
        private MouthState mouthState;
        private BrowState browState;
        public State state;
        /// <summary>
        /// Seconds spent in the current timed expression, grown by Time.deltaTime.
        /// </summary>
        private float animTimer;
        private bool isClosing;
        /// <summary>
        /// Counts the 0.2-second open/close steps of the Eat expression.
        /// </summary>
        private int eatTimer;
        // 畸形
        private bool isIll;
        /// <summary>
        /// The face root and each part except Feature get a tiny negative local Z. Every part child
        /// must exist and have a "Sprite" child with a SpriteRenderer.
        /// </summary>
        public Face(Transform trans) : base(trans)
        {
            XHTransform.SetLocalZ(trans, -0.00001f);
            brow = trans.Find("Brow");
            XHTransform.SetLocalZ(brow, -0.00001f);
            browSprite = brow.Find("Sprite").GetComponent<SpriteRenderer>();
            eye = trans.Find("Eye");
            XHTransform.SetLocalZ(eye, -0.00001f);
            eyeSprite = eye.Find("Sprite").GetComponent<SpriteRenderer>();
            nose = trans.Find("Nose");
            XHTransform.SetLocalZ(nose, -0.00001f);
            noseSprite = nose.Find("Sprite").GetComponent<SpriteRenderer>();
            mouth = trans.Find("Mouth");
            XHTransform.SetLocalZ(mouth, -0.00001f);
            mouthSprite = mouth.Find("Sprite").GetComponent<SpriteRenderer>();
            feature = trans.Find("Feature");
            featureSprite = feature.Find("Sprite").GetComponent<SpriteRenderer>();
        }
        /// <summary>
        /// Default and Sleep have no branch here. Sleep lasts until ChangeAnimation(Default) is
        /// called from outside.
        /// </summary>
        public void LatedUpdate()
        {
            if (state == State.Default)
            {
                return;
            }
            else if (state == State.Blink)
            {
                if (isClosing)
                {
                    animTimer += Time.deltaTime;
                    // A blink keeps the eyes closed a little over 0.25 s, then the face goes back
                    // to Default.
                    if (animTimer > 0.25f)
                    {
                        isClosing = false;
                        ChangeAnimation(State.Default);
                    }
                }
            }
            else if (state == State.Eat)
            {
                animTimer += Time.deltaTime;
                // Eat runs in 0.2 s steps. On a frame that crosses a step, the step count grows
                // and the timer restarts. After 9 steps (about 1.8 s) the mouth scale is reset and
                // the face returns to Default.
                if (animTimer >= 200 * 0.001f)
                {
                    eatTimer++;
                    animTimer = 0;
                    if (eatTimer >= 9)
                    {
                        XHTransform.SetLocalScaleXY(mouth, 1f, 1f);
                        ChangeAnimation(State.Default);
                    }
                }
                else
                {
                    // Even steps shrink the mouth from 1 toward 0.8, and odd steps grow it from
                    // 0.8 back to 1. With animTimer at 0.1, both give 1 - 0.5*0.2 = 0.9 and
                    // 0.5*0.2 + 0.8 = 0.9.
                    if (eatTimer % 2 == 0)
                    {
                        float scale = 1f - animTimer / (200 * 0.001f) * 0.2f;
                        XHTransform.SetLocalScaleXY(mouth, scale, scale);
                    }
                    else
                    {
                        float scale = animTimer / (200 * 0.001f) * 0.2f + 0.8f;
                        XHTransform.SetLocalScaleXY(mouth, scale, scale);
                    }
                }
            }
            else if (state == State.Happy)
            {
                animTimer += Time.deltaTime;
                if (animTimer >= 2f)
                {
                    ChangeAnimation(State.Default);
                }
            }
        }

        /// <summary>
        /// While asleep, only Default is accepted, so other expressions cannot interrupt sleep.
        /// </summary>
        public void ChangeAnimation(State val)
        {
            if (state == State.Sleep && val != State.Default)
            {
                return;
            }
            state = val;
            // Resets the mouth scale on every change, so a cut-off Eat does not leave the mouth
            // scaled down.
            XHTransform.SetLocalScaleXY(mouth, 1f, 1f); 
            switch (state)
            {
                // Default only returns the eyes to Normal; the mouth state is left as it was.
                case State.Default:
                    ChangeEyeState(EyeState.Normal);
                    break;
                case State.Blink:
                    // LatedUpdate needs isClosing set to count down the blink.
                    isClosing = true;
                    animTimer = 0;
                    ChangeEyeState(EyeState.Close);
                    break;
                case State.Eat:
                    animTimer = 0;
                    eatTimer = 0;
                    ChangeEyeState(EyeState.Happy);
                    ChangeMouthState(MouthState.Normal);
                    break;
                case State.Sleep:
                    ChangeEyeState(EyeState.Close);
                    ChangeMouthState(MouthState.Normal);
                    break;
                case State.Happy:
                    animTimer = 0;
                    ChangeEyeState(EyeState.Happy);
                    ChangeMouthState(MouthState.Normal);
                    break;
            }
        }
        /// <summary>
        /// Turns the face root's and the mouth's BoxCollider2D on or off, each only if it has one.
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            var boxCollider = transform.GetComponent<BoxCollider2D>();
            if (boxCollider != null)
            {
                boxCollider.enabled = val;
            }
            if(mouth != null)
            {
                boxCollider = mouth.GetComponent<BoxCollider2D>();
                if (boxCollider != null)
                {
                    boxCollider.enabled = val;
                }
            }
        }

        /// <summary>
        /// An id of 0 clears the brow. A nonzero id is looked up as "brow" plus the id; for
        /// example, id 2 reads "brow2". If that entry is missing, or the id is already shown,
        /// nothing changes.
        /// </summary>
        public void SetBrow(int id)
        {
            if (id == 0)
            {
                browId = 0;
                browSprites[(int)BrowState.Normal] = new FaceSpriteData(null, 0, 0);
                ResetBrow();
                return;
            }
            BodyData data = SceneModel.Instance.GetBodyData("brow" + id);
            if (data != null)
            {
                if (this.browId != id)
                {
                    this.browId = id;
                    Sprite sprite = AssetBundleManager.Instance.GetFaceSprite(data.sprite);
                    browSprites[(int)BrowState.Normal] = new FaceSpriteData(sprite, data.spriteX, data.spriteY);
                    // The ill brow comes from one shared key and is loaded only the first time,
                    // then kept for every later brow id.
                    if(browSprites[(int)BrowState.Ill] == null)
                    {
                        BodyData browIllData = SceneModel.Instance.GetBodyData("browIll");
                        if (browIllData != null)
                        {
                            Sprite browIllSprite = AssetBundleManager.Instance.GetFaceSprite(browIllData.sprite);
                            browSprites[(int)BrowState.Ill] = new FaceSpriteData(browIllSprite, browIllData.spriteX, browIllData.spriteY);
                        }
                    }
                    ResetBrow();
                }
            }
        }


        public void ChangeBrowState(BrowState val)
        {
            if (browState == val)
            {
                return;
            }
            browState = val;
            ResetBrow();
        }
        /// <summary>
        /// Order of choice: no brow shows nothing; ill shows the Ill slot whatever browState is;
        /// otherwise browState picks the slot.
        /// </summary>
        private void ResetBrow()
        {
            if (browId == 0)
            {
                ChangeSprite(browSprite, null, 0, 0);
            }
            else if (isIll)
            {
                ChangeSprite(browSprite, browSprites[(int)BrowState.Ill].sprite, browSprites[(int)BrowState.Ill].x, browSprites[(int)BrowState.Ill].y);
            }
            else
            {
                ChangeSprite(browSprite, browSprites[(int)browState].sprite, browSprites[(int)browState].x, browSprites[(int)browState].y);
            }
        }
        /// <summary>
        /// Same as SetBrow for "eye" plus the id. On a change of id it also loads, once each, the
        /// shared Close, Happy and Ill eye sprites.
        /// </summary>
        public void SetEye(int id)
        {
            if (id == 0)
            {
                eyeId = 0;
                eyeSprites[(int)EyeState.Normal] = new FaceSpriteData(null, 0, 0);
                ResetEye();
                return;
            }
            BodyData data = SceneModel.Instance.GetBodyData("eye" + id);
            if (data != null)
            {
                if (this.eyeId != id)
                {
                    this.eyeId = id;
                    Sprite sprite = AssetBundleManager.Instance.GetFaceSprite(data.sprite);
                    eyeSprites[(int)EyeState.Normal] = new FaceSpriteData(sprite, data.spriteX, data.spriteY);

                    if(eyeSprites[(int)EyeState.Close] == null)
                    {
                        BodyData eyeCloseData = SceneModel.Instance.GetBodyData("eyeClose");
                        if (eyeCloseData != null)
                        {
                            Sprite eyeCloseSprite = AssetBundleManager.Instance.GetFaceSprite(eyeCloseData.sprite);
                            eyeSprites[(int)EyeState.Close] = new FaceSpriteData(eyeCloseSprite, eyeCloseData.spriteX, eyeCloseData.spriteY);
                        }
                    }
                    if (eyeSprites[(int)EyeState.Happy] == null)
                    {
                        BodyData eyeHappyData = SceneModel.Instance.GetBodyData("eyeHappy");
                        if (eyeHappyData != null)
                        {
                            Sprite eyeHappySprite = AssetBundleManager.Instance.GetFaceSprite(eyeHappyData.sprite);
                            eyeSprites[(int)EyeState.Happy] = new FaceSpriteData(eyeHappySprite, eyeHappyData.spriteX, eyeHappyData.spriteY);
                        }
                    }
                    if (eyeSprites[(int)EyeState.Ill] == null)
                    {
                        BodyData eyeIllData = SceneModel.Instance.GetBodyData("eyeIll");
                        if (eyeIllData != null)
                        {
                            Sprite eyeIllSprite = AssetBundleManager.Instance.GetFaceSprite(eyeIllData.sprite);
                            eyeSprites[(int)EyeState.Ill] = new FaceSpriteData(eyeIllSprite, eyeIllData.spriteX, eyeIllData.spriteY);
                        }
                    }
                    ResetEye();
                }
            }
        }
        /// <summary>
        /// Only a real change of state redraws, so repeated calls each frame cost nothing.
        /// </summary>
        public void ChangeEyeState(EyeState val)
        {
            if (eyeState == val)
            {
                return;
            }
            eyeState = val;
            ResetEye();
        }
        /// <summary>
        /// While ill, the Ill eye is drawn even during Close or Happy, so blinking, sleeping and
        /// eating do not change the eyes.
        /// </summary>
        private void ResetEye()
        {
            if (eyeId == 0)
            {
                ChangeSprite(eyeSprite, null, 0, 0);
            }
            else if (isIll)
            {
                ChangeSprite(eyeSprite, eyeSprites[(int)EyeState.Ill].sprite, eyeSprites[(int)EyeState.Ill].x, eyeSprites[(int)EyeState.Ill].y);
            }
            else
            {
                ChangeSprite(eyeSprite, eyeSprites[(int)eyeState].sprite, eyeSprites[(int)eyeState].x, eyeSprites[(int)eyeState].y);
            }
        }
        /// <summary>
        /// The nose has no state variants, so it is drawn straight from its data; id 0 clears it.
        /// </summary>
        public void SetNose(int id)
        {
            if (id == 0)
            {
                noseId = 0;
                ChangeSprite(noseSprite, null, 0, 0);
                return;
            }
            BodyData data = SceneModel.Instance.GetBodyData("nose" + id);
            if (data != null)
            {
                if (this.noseId != id)
                {
                    this.noseId = id;
                    ChangeSprite(noseSprite, AssetBundleManager.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
        }

        /// <summary>
        /// On a change of id, also loads the shared Open and Ill mouth sprites the first time.
        /// </summary>
        public void SetMouth(int id)
        {
            if(id == 0)
            {
                mouthId = 0;
                mouthSprites[(int)MouthState.Normal] = new FaceSpriteData(null, 0, 0);
                ResetMouth();
                return;
            }
            BodyData data = SceneModel.Instance.GetBodyData("mouth" + id);
            if (data != null)
            {
                if (this.mouthId != id)
                {
                    this.mouthId = id;
                    Sprite sprite = AssetBundleManager.Instance.GetFaceSprite(data.sprite);
                    mouthSprites[(int)MouthState.Normal] = new FaceSpriteData(sprite, data.spriteX, data.spriteY);
                    if(mouthSprites[(int)MouthState.Open] == null)
                    {
                        BodyData mouthOpenData = SceneModel.Instance.GetBodyData("mouthOpen");
                        Sprite openSprite = AssetBundleManager.Instance.GetFaceSprite(mouthOpenData.sprite);
                        mouthSprites[(int)MouthState.Open] = new FaceSpriteData(openSprite, mouthOpenData.spriteX, mouthOpenData.spriteY);
                    }
                    if(mouthSprites[(int)MouthState.Ill] == null)
                    {
                        BodyData mouthIllData = SceneModel.Instance.GetBodyData("mouthIll");
                        Sprite illSprite = AssetBundleManager.Instance.GetFaceSprite(mouthIllData.sprite);
                        mouthSprites[(int)MouthState.Ill] = new FaceSpriteData(illSprite, mouthIllData.spriteX, mouthIllData.spriteY);
                    }
                    ResetMouth();
                }
            }
        }

        public void ChangeMouthState(MouthState val)
        {
            if (mouthState == val)
            {
                return;
            }
            mouthState = val;
            ResetMouth();
        }
        /// <summary>
        /// Ill replaces only the Normal mouth; any other mouth state still shows its own sprite
        /// while ill.
        /// </summary>
        private void ResetMouth()
        {
            if (mouthId == 0)
            {
                ChangeSprite(mouthSprite, null, 0, 0);
            }
            else if (isIll && mouthState == MouthState.Normal)
            {
                ChangeSprite(mouthSprite, mouthSprites[(int)MouthState.Ill].sprite, mouthSprites[(int)MouthState.Ill].x, mouthSprites[(int)MouthState.Ill].y);
            }
            else
            {
                ChangeSprite(mouthSprite, mouthSprites[(int)mouthState].sprite, mouthSprites[(int)mouthState].x, mouthSprites[(int)mouthState].y);
            }
        }
        /// <summary>
        /// Like SetNose: the feature has one sprite per id and is not affected by the ill flag.
        /// </summary>
        public void SetFeature(int id)
        {
            if (id == 0)
            {
                featureId = 0;
                ChangeSprite(featureSprite, null, 0, 0);
                return;
            }
            BodyData data = SceneModel.Instance.GetBodyData("feature" + id);
            if (data != null)
            {
                if (this.featureId != id)
                {
                    this.featureId = id;
                    ChangeSprite(featureSprite, AssetBundleManager.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
        }
        /// <summary>
        /// Redraws brow, eye and mouth at once, so the ill look appears or goes away without any
        /// state change.
        /// </summary>
        public void IsIll(bool val)
        {
            isIll = val;
            ResetEye();
            ResetBrow();
            ResetMouth();
        }
    }
}
