/*
 * Poses and animates one leg made of an upper leg, a nested lower leg, their body and clothing
 * sprites, a shoe and an attach point, all found by fixed child paths. Appearance setters remember
 * the last body, pants and shoes ids and return early on a repeat. Items added through
 * AddTargetItem hold the leg in a ready-to-sit pose until the list empties, and ChangeState sets
 * fixed joint angles for sitting and lying. Only in Default does LateUpdate turn the upper leg,
 * using power queued by AddUpPower and AddDownPower and easing back to rest when none is left.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Game.XH;
using Game.Main.Model;
using Game.Manager;

namespace Game.Component.Character
{
    public class Leg : CharacterComponent
    {
        /// <summary>
        /// Dir picks the left or right sprite set for pants and shoes, and it decides the signs and
        /// mirroring of the lying poses.
        /// </summary>
        public enum Dir
        {
            Left,   // 左
            Right   // 右
        }

        /// <summary>
        /// LateUpdate and the power methods act only in Default; every other state holds the fixed
        /// pose that ChangeState set.
        /// </summary>
        public enum State
        {
            Default,
            ReadyToSit,
            Sit,
            LieLeft,
            LieRight
        }

        // 下蹲静止角度
        private const float LIE_LEFT_UPPER_ANGLE = 20f;
        /// <summary>
        /// ReadyToSit and Sit put the upper leg at 30 and the lower leg at -20, while the lying
        /// poses use 20 for the upper leg and 30 for the lower, with signs set by side.
        /// </summary>
        private const float LIE_LEFT_LOWER_ANGLE = 30f;

        // 力量
        private const float POWER_FACTOR = 20f;
        // 移动速度
        private const float MOVE_SPEED = 240f;
        // 减速度
        private const float DECELERATION = 20f;

        // 方向
        public Dir dir = Dir.Left;
        // 状态
        public State state = State.Default;

        // 服装id
        public int clothingId = 0;
        // 鞋子ID
        public int shoesId = 0;
        // 身体id
        public int bodyId = 0;

        // 上腿
        Transform upperLeg;
        /// <summary>
        /// Renderers are cached once in the constructor from each part's Sprite child.
        /// </summary>
        SpriteRenderer upperLegSprite;
        // 上腿衣服
        Transform upperLegClothing;
        SpriteRenderer upperLegClothingSprite;
        // 下腿
        public Transform lowerLeg;
        SpriteRenderer lowerLegSprite;
        // 下腿衣服
        public Transform lowerLegClothing;
        SpriteRenderer lowerLegClothingSprite;
        // 鞋子
        public Transform shoes;
        SpriteRenderer shoesSprite;

        // 挂载点
        public Transform attachPoint;

        // 每帧的移动角度(往上)
        float eachUpAngle;
        // 力量(往上)
        float upAngle;
        // 每帧的移动角度(往下)
        float eachDownAngle;
        // 力量(往下)
        float downAngle;
        // 上腿角度(z轴角度)
        float upperAngle;
        // 静止角度
        float normalUpperAngle;
        // 上腿最小角度
        float minUpperAngle	= -30f;
        // 上腿最大角度
        float maxUpperAngle = 30f;

        // 目标物体
        public List<BaseItem> targetList = new List<BaseItem>();

        // 鞋子隐藏
        public bool isHideShoes = false;

        // 构造
        public Leg(Transform trans, Dir dir) : base(trans)
        {
            this.dir = dir;

            // normalUpperAngle is never assigned in this class, so the upper leg starts and rests
            // at 0 degrees, inside the -30 to 30 range.
            upperAngle = normalUpperAngle;
            upperLeg = trans.Find("UpperLeg");
            // Local z offsets layer the parts: the lower leg gets a positive offset and the
            // clothing and shoe negative ones, giving each a slightly different depth from its
            // parent.
            XHTransform.SetLocalZ(upperLeg, -0.00008f);
            upperLegSprite = upperLeg.Find("Sprite").GetComponent<SpriteRenderer>();
            upperLegClothing = trans.Find("UpperLeg/Clothing");
            XHTransform.SetLocalZ(upperLegClothing, -0.00001f);
            upperLegClothingSprite = upperLegClothing.Find("Sprite").GetComponent<SpriteRenderer>();
            lowerLeg = trans.Find("UpperLeg/LowerLeg");
            XHTransform.SetLocalZ(lowerLeg, 0.00003f);
            lowerLegSprite = lowerLeg.Find("Sprite").GetComponent<SpriteRenderer>();
            lowerLegClothing = trans.Find("UpperLeg/LowerLeg/Clothing");
            XHTransform.SetLocalZ(lowerLegClothing, -0.00002f);
            lowerLegClothingSprite = lowerLegClothing.Find("Sprite").GetComponent<SpriteRenderer>();
            // The attach point hangs under the lower leg, so it follows both joints.
            attachPoint = lowerLeg.Find("AttachPoint");

            shoes = trans.Find("UpperLeg/LowerLeg/Shoe");
            XHTransform.SetLocalZ(shoes, -0.00001f);
            shoesSprite = shoes.Find("Sprite").GetComponent<SpriteRenderer>();
        }

        /// <summary>
        /// 设置身体
        /// </summary>
        public void SetBody(Main.Model.BodyData upperData, Main.Model.BodyData lowerData, Color32 color)
        {
            // Both halves are required; a null in either leaves the body as it is.
            if (upperData == null || lowerData == null)
                return;

            // Only the upper type id is compared, so a repeat call carrying a new colour returns
            // early; SetColor alone changes the tint.
            if (bodyId == upperData.typeId)
                return;

            bodyId = upperData.typeId;
            upperLegSprite.sprite = AssetBundleManager.Instance.GetBodySprite(upperData.sprite);
            XHTransform.SetLocalXY(upperLegSprite.transform, upperData.spriteX, upperData.spriteY);
            lowerLegSprite.sprite = AssetBundleManager.Instance.GetBodySprite(lowerData.sprite);
            XHTransform.SetLocalXY(lowerLegSprite.transform, lowerData.spriteX, lowerData.spriteY);
            SetColor(color);
        }

        public void SetColor(Color32 color)
        {
            ChangeSpriteColor(upperLeg, color);
            ChangeSpriteColor(lowerLeg, color);
        }

        /// <summary>
        /// 设置碰撞器是否启用
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            // The collider is looked up on the leg's root transform; if none is found, this is a
            // no-op.
            BoxCollider2D col = transform.GetComponent<BoxCollider2D>();
            if(col != null)
            {
                col.enabled = val;
            }
        }

        /// <summary>
        /// 设置裤子是否可见
        /// </summary>
        public void SetLowerLegClothingVisible(bool val)
        {
            XHTransform.SetObjectActive(lowerLegClothing, val);
        }

        public void SetShoesVisible(bool val)
        {
            // Hides the whole shoe object, independent of the isHideShoes flag, which hides only
            // the shoe's Sprite child.
            XHTransform.SetObjectActive(shoes, val);
        }

        /// <summary>
        /// 隐藏鞋子
        /// </summary>
        public void IsHideShoes(bool val)
        {
            // The flag caches the last request, so a repeat does nothing; only the Sprite child is
            // toggled, leaving the shoe transform active.
            if(isHideShoes == val)
                return;

            isHideShoes = val;

            XHTransform.SetObjectActive(shoes.Find("Sprite"), !isHideShoes);
        }

        /// <summary>
        /// 设置裤子
        /// </summary>
        public void SetClothing(int id, Transform upperCopy, Transform lowerCopy)
        {
            // The id serves only as a cache key; the sprites come from the copies through the base
            // ChangeSprite helper.
            if (clothingId == id)
                return;

            clothingId = id;
            ChangeSprite(upperLegClothing, upperCopy);
            ChangeSprite(lowerLegClothing, lowerCopy);
        }

        /// <summary>
        /// 设置裤子
        /// </summary>
        public void SetClothing(int id)
        {
            // Id 0 clears both pants sprites and the cache without a lookup.
            if (id == 0)
            {
                clothingId = 0;
                upperLegClothingSprite.sprite = null;
                lowerLegClothingSprite.sprite = null;
                return;
            }

            var data = SceneModel.Instance.GetPantsData(id);
            // An unknown id keeps the current pants silently, unlike SetShoes, which logs.
            if (data == null || data.id == clothingId)
                return;

            clothingId = data.id;

            // For the chosen side, an empty sprite name still assigns whatever GetClothingSprite
            // returns, but the previous offset is kept.
            if(dir == Dir.Left)
            {
                upperLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftUpperSprite);
                if(!string.IsNullOrEmpty(data.leftUpperSprite))
                    XHTransform.SetLocalXY(upperLegClothingSprite.transform, data.leftUpperX, data.leftUpperY);

                lowerLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftLowerSprite);
                if(!string.IsNullOrEmpty(data.leftLowerSprite))
                    XHTransform.SetLocalXY(lowerLegClothingSprite.transform, data.leftLowerX, data.leftLowerY);
            }
            else
            {
                upperLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightUpperSprite);
                if(!string.IsNullOrEmpty(data.rightUpperSprite))
                    XHTransform.SetLocalXY(upperLegClothingSprite.transform, data.rightUpperX, data.rightUpperY);

                lowerLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightLowerSprite);
                if(!string.IsNullOrEmpty(data.rightLowerSprite))
                    XHTransform.SetLocalXY(lowerLegClothingSprite.transform, data.rightLowerX, data.rightLowerY);
            }
        }

        /// <summary>
        /// 设置鞋子
        /// </summary>
        public void SetShoes(int id, Transform copy)
        {
            if (shoesId == id)
                return;

            shoesId = id;
            ChangeSprite(shoes, copy);
        }

        /// <summary>
        /// 设置鞋子
        /// </summary>
        public void SetShoes(int id)
        {
            // Id 0 clears the shoe sprite and the cache without a lookup.
            if (id == 0)
            {
                shoesId = 0;
                shoesSprite.sprite = null;
                return;
            }

            var data = SceneModel.Instance.GetShoesData(id);
            // An unknown id is logged and leaves the current shoes in place.
            if(data == null)
            {
                Debug.LogError("鞋子" + id + "不存在");
                return;
            }

            // The cache is compared after the lookup, so a repeated id still costs a SceneModel
            // query.
            if (data.id == shoesId)
                return;

            shoesId = data.id;

            if(dir == Dir.Left)
            {
                shoesSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftSprite);
                if(!string.IsNullOrEmpty(data.leftSprite))
                {
                    XHTransform.SetLocalXY(shoesSprite.transform, data.leftX, data.leftY);
                }
            }
            else
            {
                shoesSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightSprite);
                if(!string.IsNullOrEmpty(data.rightSprite))
                {
                    XHTransform.SetLocalXY(shoesSprite.transform, data.rightX, data.rightY);
                }
            }
        }

        /// <summary>
        /// 加目标物体
        /// </summary>
        public void AddTargetItem(BaseItem item)
        {
            // Duplicates are ignored. After an add the list is never empty, so any call switches
            // to ReadyToSit unless the leg is already sitting, including from a lying pose.
            if(!targetList.Contains(item))
                targetList.Add(item);

            if(targetList.Count > 0 && state != State.Sit)
                ChangeState(State.ReadyToSit);
        }

        /// <summary>
        /// 移除目标物体
        /// </summary>
        public void RemoveTargetItem(BaseItem item)
        {
            // Removing an absent item is harmless. The leg returns to Default only from
            // ReadyToSit, so a sitting leg stays seated when its list empties.
            targetList.Remove(item);
            if(targetList.Count <= 0 && state == State.ReadyToSit)
                ChangeState(State.Default);
        }

        // 设置新状态
        public void ChangeState(State val)
        {
            if (state == val)
                return;

            state = val;

            // Default straightens both joints and drops upward power, but upperAngle and downAngle
            // are kept; if upperAngle is not 0, the next LateUpdate writes it back and eases from
            // there.
            if(val == State.Default)
            {
                upAngle = 0;
                upperLeg.localEulerAngles = new Vector3(0, 0, 0);
                lowerLeg.localEulerAngles = new Vector3(0, 0, 0);
                lowerLeg.localScale = new Vector3(1f, 1f, 1f);
            }
            else if(val == State.ReadyToSit || val == State.Sit)
            {
                // Both sides share the same seated pose: upper leg at 30 degrees, lower leg at
                // -20.
                upperLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_LOWER_ANGLE);
                lowerLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_UPPER_ANGLE);
                lowerLeg.localScale = new Vector3(1f, 1f, 1f);
            }
            else if(val == State.LieLeft)
            {
                // In LieLeft the left leg takes upper 20 and lower -30, and the right leg takes
                // the opposite signs with its lower leg mirrored on x; LieRight swaps the two
                // sides.
                if(dir == Dir.Left)
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_UPPER_ANGLE);
                    lowerLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_LOWER_ANGLE);
                    lowerLeg.localScale = new Vector3(1f, 1f, 1f);
                }
                else 
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_UPPER_ANGLE);
                    lowerLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_LOWER_ANGLE);
                    lowerLeg.localScale = new Vector3(-1f, 1f, 1f);
                } 
            }
            else if(val == State.LieRight)
            {
                if(dir == Dir.Left)
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_UPPER_ANGLE);
                    lowerLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_LOWER_ANGLE);
                    lowerLeg.localScale = new Vector3(-1f, 1f, 1f);
                }
                else 
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_UPPER_ANGLE);
                    lowerLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_LOWER_ANGLE);
                    lowerLeg.localScale = new Vector3(1f, 1f, 1f);
                }
            }
        }

        // 刷新完位置后调用
        public void LateUpdate()
        {
            // Seated and lying poses are static, so only Default is animated.
            if(state != State.Default)
                return;

            // Downward power has priority and is spent at 240 degrees per second; reaching -30
            // clears both powers. The last step is not trimmed, so downAngle can end slightly
            // below zero, which the next frame treats as spent.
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

                upperLeg.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
            else if (upAngle > 0)
            {
                eachUpAngle = MOVE_SPEED * Time.deltaTime;
                // Unlike the arm, the step is trimmed to the power left, so the leg rises by
                // exactly the queued amount. AddUpPower(1) queues 20, and at 0.02 s per frame the
                // steps are 4.8 four times and then 0.8.
                if (eachUpAngle > upAngle)
                {
                    eachUpAngle = upAngle;
                    upAngle = 0f;
                }
                else
                {
                    upAngle -= eachUpAngle;
                }

                upperAngle += eachUpAngle;
                // Hitting the 30-degree limit discards any remaining upward power.
                if (upperAngle >= maxUpperAngle)
                {
                    upperAngle = maxUpperAngle;
                    upAngle = 0f;
                }
                else if (upAngle <= 0)
                {
                    upAngle = 0f;
                }

                upperLeg.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
            else
            {
                // With no power left the angle eases to rest with factor deltaTime*5, closing 10%
                // of the gap per 0.02 s frame (for example, 20 to 18), and snaps to rest once
                // within 0.3.
                if (upperAngle != normalUpperAngle)
                {
                    if (Mathf.Abs(upperAngle - normalUpperAngle) < 0.3f)
                    {
                        upperAngle = normalUpperAngle;
                    }
                    else 
                    {
                        upperAngle =  Mathf.Lerp(upperAngle, normalUpperAngle, Time.deltaTime * 5);
                    }
                    upperLeg.localEulerAngles = new Vector3(0, 0, upperAngle);
                }
            }
        }

        /// <summary>
        /// 设置碰撞器状态
        /// </summary>
        public void SetTrigerEnabled(bool val)
        {
            // Switches the root collider between trigger and solid; if there is no Collider2D,
            // this is a no-op.
            Collider2D col = transform.GetComponent<Collider2D>();
            if(col != null)
            {
                col.isTrigger = val;
            }
        }

        /// <summary>
        /// 加上升力量
        /// </summary>
        public void AddUpPower(float val)
        {
            // Ignored outside Default. Upward power wholly discards any pending downward power,
            // then adds val * 20 degrees to the queue.
            if(state != State.Default)
                return;

            downAngle = 0f;
            upAngle += val * POWER_FACTOR;
        }

        /// <summary>
        /// 加下降力量
        /// </summary>
        public void AddDownPower(float val)
        {
            // Ignored outside Default. Downward power discards queued upward power and stacks, so
            // two calls with 1 give 40.
            if(state != State.Default)
                return;

            upAngle = 0f;
            downAngle += val * POWER_FACTOR;
        }
    }

    public class LegAnimator
    {
    }
}
