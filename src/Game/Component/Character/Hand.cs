/*
 * Poses and animates one arm made of an upper arm, a lower arm nested in it, their body and
 * clothing sprites and a take point, all found by fixed child paths. Appearance setters remember
 * the last body and clothing ids and return early on a repeat. SetTakeItem and ChangeState pick a
 * pose, which fixes the lower-arm angle and sets the resting angle and range of the upper arm. In
 * the default or holding pose, every LateUpdate turns the upper arm. While targetItem is set it
 * moves toward a fixed angle; otherwise it moves by power queued through AddUpPower and
 * AddDownPower, easing back to rest when none is left.
 */
using UnityEngine;
using DG.Tweening;
using Game.XH;
using Game.Main.Model;
using Game.Manager;

namespace Game.Component.Character
{
    public class Hand : CharacterComponent
    {
        /// <summary>
        /// Dir selects which side's clothing sprites SetClothing loads, and in the lying poses it
        /// decides which arm is raised.
        /// </summary>
        public enum Dir
        {
            Left,   // 左
            Right   // 右
        }

        /// <summary>
        /// LateUpdate animates only Default and Take; LieLeft and LieRight keep the fixed joint
        /// angles that ChangeState sets when entering them from Default.
        /// </summary>
        public enum State
        {
            Default,
            Take,
            LieLeft,
            LieRight
        }

        // 移动速度
        private const float MOVE_SPEED = 180f;
        // 力量
        private const float POWER_FACTOR = 20f;
        // 减速度
        private const float DECELERATION = 140f;

        // 跟随物体移动速度
        private const float FOLLOW_ITEM_MOVE_SPEED = 90f;
        // 跟随物体角度
        private const float FOLLOW_ITEM_ANGLE = 50f;

        // 抓取角度
        private const float TAKE_UPPER_ANGELE = 30f;
        /// <summary>
        /// Lower-arm z angle while holding; ChangeToTakeState pairs it with a mirrored x scale and
        /// rests the upper arm at TAKE_UPPER_ANGELE within 20 to 60 degrees.
        /// </summary>
        private const float TAKE_LOWER_ANGELE = 80f;

        // 静止角度
        private const float NORMAL_UPPER_ANGLE = 30f;
        /// <summary>
        /// Resting upper-arm angle that LateUpdate eases toward; with minUpperAngle and
        /// maxUpperAngle it is 30 within 10 to 84 by default, switched to the holding values by
        /// ChangeToTakeState and restored when ChangeState returns to Default.
        /// </summary>
        private float normalUpperAngle = NORMAL_UPPER_ANGLE;
        // 上臂最小角度
        private float minUpperAngle	= 10f;
        // 上臂最大角度
        private float maxUpperAngle = 84f;

        // 方向
        public Dir dir = Dir.Left;
        // 状态
        public State state = State.Default;

        // 上抓取点
        public Transform takePoint;

        // 服装id
        public int clothingId = 0;
        /// <summary>
        /// Type id of the body last applied, taken from the upper-arm data only.
        /// </summary>
        public int bodyId = 0;

        // 上臂
        public Transform upperArm;
        /// <summary>
        /// Renderers are cached once in the constructor from each part's Sprite child; the
        /// appearance setters write sprites, offsets and colour straight to them.
        /// </summary>
        SpriteRenderer upperArmSprite;
        // 上臂衣服
        Transform upperArmClothing;
        SpriteRenderer upperArmClothingSprite;
        // 下臂
        public Transform lowerArm;
        SpriteRenderer lowerArmSprite;
        // 下臂衣服
        public Transform lowerArmClothing;
        SpriteRenderer lowerArmClothingSprite;

        // 每帧的移动角度(往上)
        float eachUpAngle;
        // 力量(往上)
        float upAngle;
        // 每帧的移动角度(往下)
        float eachDownAngle;
        // 力量(往下)
        float downAngle;
        // 上臂角度(z轴角度)
        float upperAngle;
        // 目标Y轴距离
        public float targetDistY;
        // 目标物体
        public BaseItem targetItem;

        // 正抓取物体
        public BaseItem takeItem;

        // 构造
        public Hand(Transform trans, Dir dir) : base(trans)
        {
            this.dir = dir;

            // The upper arm starts at the default resting angle, so LateUpdate has nothing to ease
            // on the first frame.
            upperAngle = normalUpperAngle;
            upperArm = trans.Find("UpperArm");
            upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
            // Each part gets a tiny local z offset from its parent, so the lower arm and the
            // clothing layers sit at slightly different depths from the sprites they overlap.
            XHTransform.SetLocalZ(upperArm, -0.00001f);
            upperArmSprite = upperArm.Find("Sprite").GetComponent<SpriteRenderer>();
            upperArmClothing = trans.Find("UpperArm/Clothing");
            XHTransform.SetLocalZ(upperArmClothing, -0.00002f);
            upperArmClothingSprite = upperArmClothing.Find("Sprite").GetComponent<SpriteRenderer>();
            lowerArm = trans.Find("UpperArm/LowerArm");
            XHTransform.SetLocalZ(lowerArm, -0.00001f);
            lowerArmSprite = lowerArm.Find("Sprite").GetComponent<SpriteRenderer>();
            lowerArmClothing = trans.Find("UpperArm/LowerArm/Clothing");
            XHTransform.SetLocalZ(lowerArmClothing, -0.00002f);
            lowerArmClothingSprite = lowerArmClothing.Find("Sprite").GetComponent<SpriteRenderer>();

            // The take point lives under the lower arm, so it follows both joints; its 110-degree
            // local rotation is set only here.
            takePoint = trans.Find("UpperArm/LowerArm/TakePoint");
            takePoint.localEulerAngles = new Vector3(0, 0, 110f);
        }

        /// <summary>
        /// 设置身体
        /// </summary>
        public void SetBody(Main.Model.BodyData upperData, Main.Model.BodyData lowerData, Color32 color)
        {
            // Both halves are required; a null in either leaves the current body untouched.
            if (upperData == null || lowerData == null)
                return;

            // Only the upper type id is compared, so a repeat call carrying a new colour returns
            // early; SetColor must be called on its own to change the tint alone.
            if (bodyId == upperData.typeId)
                return;

            bodyId = upperData.typeId;
            upperArmSprite.sprite = AssetBundleManager.Instance.GetBodySprite(upperData.sprite);
            XHTransform.SetLocalXY(upperArmSprite.transform, upperData.spriteX, upperData.spriteY);
            lowerArmSprite.sprite = AssetBundleManager.Instance.GetBodySprite(lowerData.sprite);
            XHTransform.SetLocalXY(lowerArmSprite.transform, lowerData.spriteX, lowerData.spriteY);
            SetColor(color);
        }

        public void SetColor(Color32 color)
        {
            ChangeSpriteColor(upperArmSprite, color);
            ChangeSpriteColor(lowerArmSprite, color);
        }

        /// <summary>
        /// 设置衣服
        /// </summary>
        public void SetClothing(int id, Transform upperCopy, Transform lowerCopy)
        {
            // The id serves only as a cache key; the sprites themselves come from the copies.
            if (clothingId == id)
                return;

            clothingId = id;
            ChangeClothing(upperArmClothing, upperCopy);
            ChangeClothing(lowerArmClothing, lowerCopy);
        }

        /// <summary>
        /// 设置衣服
        /// </summary>
        public void SetClothing(int id)
        {
            // Id 0 clears both clothing sprites and the cache without a lookup.
            if (id == 0)
            {
                clothingId = 0;
                upperArmClothingSprite.sprite = null;
                lowerArmClothingSprite.sprite = null;
                return;
            }

            var data = SceneModel.Instance.GetTopsData(id);
            // An unknown id keeps the current clothing; the cache check uses the id from the
            // returned data.
            if (data == null || data.id == clothingId)
                return;

            clothingId = data.id;

            // For the chosen side, an empty sprite name still assigns whatever GetClothingSprite
            // returns, but the previous offset is kept.
            if(dir == Dir.Left)
            {
                upperArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftUpperSprite);
                if(!string.IsNullOrEmpty(data.leftUpperSprite))
                    XHTransform.SetLocalXY(upperArmClothingSprite.transform, data.leftUpperX, data.leftUpperY);

                lowerArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftLowerSprite);
                if(!string.IsNullOrEmpty(data.leftLowerSprite))
                    XHTransform.SetLocalXY(lowerArmClothingSprite.transform, data.leftLowerX, data.leftLowerY);
            }
            else
            {
                upperArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightUpperSprite);
                if(!string.IsNullOrEmpty(data.rightUpperSprite))
                    XHTransform.SetLocalXY(upperArmClothingSprite.transform, data.rightUpperX, data.rightUpperY);

                lowerArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightLowerSprite);
                if(!string.IsNullOrEmpty(data.rightLowerSprite))
                    XHTransform.SetLocalXY(lowerArmClothingSprite.transform, data.rightLowerX, data.rightLowerY);
            }
        }

        /// <summary>
        /// 设置上衣是否可见
        /// </summary>
        public void SetLowerArmClothingVisible(bool val)
        {
            // Toggles the whole lower-arm clothing object, leaving its sprite and clothingId as
            // they are.
            XHTransform.SetObjectActive(lowerArmClothing, val);
        }

        /// <summary>
        /// 设置碰撞器是否启用
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            // The arm's collider is looked up on the lower arm, not on the root transform; a
            // missing lower arm or collider makes this a no-op.
            if(lowerArm != null)
            {
                BoxCollider2D col = lowerArm.GetComponent<BoxCollider2D>();
                if(col != null)
                {
                    col.enabled = val;
                }
            }
        }

        /// <summary>
        /// 改变衣服
        /// </summary>
        void ChangeClothing(Transform trans, Transform copy)
        {
            // Expects a Sprite child with a SpriteRenderer under the clothing transform.
            SpriteRenderer sprite = trans.Find("Sprite").GetComponent<SpriteRenderer>();
            
            // Copies both the sprite and the local position from the copy's renderer; a null copy,
            // or one without a SpriteRenderer, clears the clothing instead.
            if(copy != null)
            {
                SpriteRenderer copySprite = copy.GetComponent<SpriteRenderer>();
                if(copySprite != null)
                {
                    sprite.sprite = copySprite.sprite;
                    sprite.transform.localPosition = copySprite.transform.localPosition;
                    return;
                }
            }

            sprite.sprite = null;
        }

        /// <summary>
        /// 设置拿取物体
        /// </summary>
        public void SetTakeItem(BaseItem item)
        {
            // takeItem is stored before the state change so that the holding guard in ChangeState
            // sees the new value. Passing null lets the arm leave Take, while a non-null item
            // keeps Take even if its holdType is 1.
            takeItem = item;
            if(item == null || item.itemData.holdType == 1)
                ChangeState(State.Default);
            else
                ChangeState(State.Take);
        } 

        // 设置状态
        public void ChangeState(State val)
        {
            // Repeating the current state is a no-op, so the pose setup below runs only on a real
            // change.
            if(state == val)
                return;

            // From Default any state is entered and its pose applied; the lying poses only set
            // fixed angles, which LateUpdate then leaves alone.
            if(state == State.Default)
            {
                state = val;
                if(state == State.Take)
                {
                    ChangeToTakeState();
                }
                else if(state == State.LieLeft)
                {
                    // In LieLeft the left arm is raised to 90 with its lower arm at 100, while the
                    // right arm drops to 20 with a straight lower arm; LieRight mirrors this.
                    if(dir == Dir.Left)
                    {
                        SetUpperAngle(90f);
                        lowerArm.localEulerAngles = new Vector3(0, 0, 100f);
                        lowerArm.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else 
                    {
                        SetUpperAngle(20f);
                        lowerArm.localEulerAngles = new Vector3(0, 0, 0);
                    }
                }
                else if(state == State.LieRight)
                {
                    if(dir == Dir.Left)
                    {
                        SetUpperAngle(20f);
                        lowerArm.localEulerAngles = new Vector3(0, 0, 0);
                    }
                    else 
                    {
                        SetUpperAngle(90f);
                        lowerArm.localEulerAngles = new Vector3(0, 0, 100f);
                        lowerArm.localScale = new Vector3(1f, 1f, 1f);
                    }
                }
            } 
            else
            {
                // Leaving Take is refused while an item is still held, so SetTakeItem(null) has to
                // come first.
                if(state == State.Take && takeItem != null)
                    return;

                state = val;
                if(val == State.Default)
                {
                    // Returning to Default straightens the lower arm, removes the mirror and
                    // restores the default resting angle and range; upperAngle is not reset, so
                    // LateUpdate moves it back from wherever it was.
                    lowerArm.localEulerAngles = new Vector3(0, 0, 0f);
                    lowerArm.localScale = new Vector3(1f, 1f, 1f);

                    normalUpperAngle = NORMAL_UPPER_ANGLE;
                    minUpperAngle = 10f;
                    maxUpperAngle = 84f;
                }
                else if(state == State.Take)
                {
                    ChangeToTakeState();
                }
            }
        }

        /// <summary>
        /// 改变到抓取状态
        /// </summary>
        void ChangeToTakeState()
        {
            // Bends the lower arm to 80 degrees and mirrors it on x; the narrower 20 to 60 range
            // then clamps power-driven swings while holding.
            lowerArm.localEulerAngles = new Vector3(0, 0, TAKE_LOWER_ANGELE);
            lowerArm.localScale = new Vector3(-1f, 1f, 1f);

            normalUpperAngle = TAKE_UPPER_ANGELE;
            minUpperAngle = 20f;
            maxUpperAngle = 60f;
        }

        void SetUpperAngle(float angle)
        {
            // Keeps upperAngle in step with the transform, so LateUpdate starts from the pose that
            // was just set.
            upperAngle = angle;
            upperArm.localEulerAngles = new Vector3(0, 0, angle);
        }

        public void LateUpdate()
        {
            if(state != State.Default && state != State.Take)
                return;

            // While a target item is set, the arm moves toward 50 degrees at 90 degrees per
            // second, and queued power is left untouched until the target is cleared. At 0.02 s
            // per frame each step is 1.8, so going from 30 to 50 takes 12 frames, the last one
            // clamped to exactly 50.
            if(targetItem != null)
            {
                // The clamp makes this exact float comparison succeed once 50 is reached, which
                // ends the per-frame writes.
                if(upperAngle == FOLLOW_ITEM_ANGLE)
                    return;

                eachUpAngle = FOLLOW_ITEM_MOVE_SPEED * Time.deltaTime;
                if(upperAngle > FOLLOW_ITEM_ANGLE)
                {
                    upperAngle -= eachUpAngle;
                    if(upperAngle <= FOLLOW_ITEM_ANGLE)
                    {
                        upperAngle = FOLLOW_ITEM_ANGLE;
                    }
                }
                else if(upperAngle < FOLLOW_ITEM_ANGLE)
                {
                    upperAngle += eachUpAngle;
                    if(upperAngle >= FOLLOW_ITEM_ANGLE)
                    {
                        upperAngle = FOLLOW_ITEM_ANGLE;
                    }
                }
                upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
                return;
            }

            // Downward power wins over upward power and is spent at 180 degrees per second;
            // reaching minUpperAngle clears both powers. The last step is not trimmed, so
            // downAngle can end slightly below zero, which the next frame treats as spent.
            if (downAngle > 0)
            {
                eachDownAngle = MOVE_SPEED * Time.deltaTime;
                downAngle -= eachDownAngle;

                upperAngle -= eachDownAngle;
                if (upperAngle <= minUpperAngle)
                {
                    upperAngle = minUpperAngle;
                    upAngle = 0f;
                    downAngle = 0f;
                }

                upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
            else if (upAngle > 0)
            {
                // Example: AddUpPower(1) queues 20, and at 0.02 s per frame each step is 3.6. From
                // rest at 30 the arm climbs over six frames to 51.6, the sixth step overshooting
                // the queue by 1.6 before both powers are cleared.
                eachUpAngle = MOVE_SPEED * Time.deltaTime;
                upAngle -= eachUpAngle;

                upperAngle += eachUpAngle;
                if (upperAngle >= maxUpperAngle)
                {
                    upperAngle = maxUpperAngle;
                    upAngle = 0f;
                }
                else if (upAngle <= 0)
                {
                    upAngle = 0f;
                    downAngle = 0f;
                }

                upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
            else
            {
                // With no power left the angle eases to rest. Lerp with factor deltaTime*3 closes
                // 6% of the gap per 0.02 s frame, taking 51.6 to about 50.3, and the angle snaps
                // to rest once within 0.3.
                if (upperAngle != normalUpperAngle)
                {
                    if (Mathf.Abs(upperAngle - normalUpperAngle) < 0.3f)
                    {
                        upperAngle = normalUpperAngle;
                    }
                    else 
                    {
                        upperAngle =  Mathf.Lerp(upperAngle, normalUpperAngle, Time.deltaTime * 3);
                    }
                    upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
                }
            }
        }

        /// <summary>
        /// 加上升力量
        /// </summary>
        public void AddUpPower(float val)
        {
            // Upward power first cancels pending downward power using the raw value, not the
            // scaled one; only when nothing downward remains does val * 20 join the upward queue.
            // With downAngle 10 and val 1 the call only lowers it to 9; with downAngle 0.5 it
            // clears it and adds 20 upward.
            if (downAngle > 0)
            {
                downAngle -= val;
            }

            if (downAngle <= 0f)
            {
                downAngle = 0f;
                upAngle += val * POWER_FACTOR;
            }
        }

        /// <summary>
        /// 加下降力量
        /// </summary>
        public void AddDownPower(float val)
        {
            // Downward power discards any queued upward power and accumulates, so repeated calls
            // stack: two calls with 1 queue 40 degrees.
            upAngle = 0f;
            downAngle += val * POWER_FACTOR;
        }
    }

    public class HandAnimator
    {

    }
}
