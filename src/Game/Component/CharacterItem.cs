/*
 * Builds a jointed character from config. Init finds the head, face, hair, hands, legs and body
 * under model, dresses them from the archive's ids and colours, and adds trigger components to the
 * parts. Those triggers send dragged items to OnPartEnter and OnPartExit, which open the mouth or
 * aim a hand, and to OnPartAttachItem, which picks an attach type and calls AttachItem. AttachItem
 * parents the item to the matching part, lets the base class record it, then updates hands, hair
 * or clothing. When a drag is released, ScriptCheckCollsStart puts the character in the storage
 * box or seats or lays it on a platform item, and LateUpdate turns drag motion into limb swing and
 * runs blinking. BabyItem is a head-and-face variant that wakes when it leaves its parent item.
 */
using Game.Component.Character;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 人形物件（scriptType 1）：头、脸、头发、手、腿由配置组装；坐、躺、眨眼、吃东西、拿东西、戴帽子、穿衣服
    /// 预制体 prefabs/models/character：Model 下有 Body、Head（Face、FrontHair、BackHair）、LeftHand、RightHand、LeftLeg、RightLeg
    /// </summary>
    public class CharacterItem : BaseItem
    {
        //坐下时脚底在座位点下方的距离
        private const float SIT_Y = -0.852f;
        //躺下时的角度（LieLeft、LieCenter 头朝左，LieRight 头朝右）
        private const int LIE_ANGLE = 90;
        /// <summary>
        /// The time between blinks is drawn at random between 2 and 6 seconds.
        /// </summary>
        private const float MIN_BLINK_TIME = 2f;
        private const float MAX_BLINK_TIME = 6f;
        //拖拽时每帧移动距离换算成手脚摆动的力量
        private const float DRAG_POWER_FACTOR = 5f;
        /// <summary>
        /// Movement smaller than this on an axis in one frame adds no swing. Moving 0.1 to the
        /// right in a frame adds 0.1*5 = 0.5 power.
        /// </summary>
        private const float MIN_DRAG_MOVE = 0.005f;

        public CharacterAnimator animator;
        private Head head;
        private Face face;
        private Hair frontHair;
        private Hair backHair;
        private Hand leftHand;
        private Hand rightHand;
        private Leg leftLeg;
        private Leg rightLeg;
        private Transform body;
        private SpriteRenderer bodySprite;
        private SpriteRenderer topsSprite;
        private SpriteRenderer pantsSprite;
        /// <summary>
        /// Seconds left until the next blink check.
        /// </summary>
        private float blinkTime;
        /// <summary>
        /// Position at the previous LateUpdate; the difference gives the movement for the current
        /// frame.
        /// </summary>
        private Vector3 lastPosition;

        public override void Init(ItemArchiveData data)
        {
            // base.Init runs first, because the part lookups below read model right after it.
            base.Init(data);
            Transform headTrans = model.Find("Head");
            head = new Head(headTrans, -1);
            face = new Face(headTrans.Find("Face"));
            frontHair = new Hair(headTrans.Find("FrontHair"), Hair.Dir.Front);
            backHair = new Hair(headTrans.Find("BackHair"), Hair.Dir.Back);
            leftHand = new Hand(model.Find("LeftHand"), Hand.Dir.Left);
            rightHand = new Hand(model.Find("RightHand"), Hand.Dir.Right);
            leftLeg = new Leg(model.Find("LeftLeg"), Leg.Dir.Left);
            rightLeg = new Leg(model.Find("RightLeg"), Leg.Dir.Right);
            animator = new CharacterAnimator(leftHand, rightHand, leftLeg, rightLeg);
            body = model.Find("Body");
            // The body colour sprite is on model itself, while the tops and pants renderers are
            // children of the Body node.
            bodySprite = model.GetComponent<SpriteRenderer>();
            topsSprite = body.Find("Tops").GetComponent<SpriteRenderer>();
            pantsSprite = body.Find("Pants").GetComponent<SpriteRenderer>();

            SceneModel sceneModel = SceneModel.Instance;
            // Body data keys are a prefix plus an id. headId 3 reads "head3", and hairId 3 reads
            // "hair3" for the front and "hairBack3" for the back.
            head.SetHead(sceneModel.GetBodyData("head" + data.headId));
            frontHair.SetHair(sceneModel.GetBodyData("hair" + data.hairId));
            backHair.SetHair(sceneModel.GetBodyData("hairBack" + data.hairId));
            frontHair.SetHairColor(data.hairColor);
            backHair.SetHairColor(data.hairColor);
            SetBody(data.bodyId, data.bodyColor);
            SetTops(data.topsId);
            SetPants(data.pantsId);
            SetShoes(data.shoesId);
            face.SetBrow(data.browId);
            face.SetEye(data.eyeId);
            face.SetNose(data.noseId);
            face.SetMouth(data.mouthId);
            face.SetFeature(data.featureId);

            // The mouth trigger sits on face.mouth and gets no attach handler (see AddTrigger), so
            // items can open the mouth but cannot be put on it.
            AddTrigger(face.mouth, ItemComponentTrigger.Type.Mouth);
            AddTrigger(face.transform, ItemComponentTrigger.Type.Face);
            AddTrigger(head.transform, ItemComponentTrigger.Type.Head);
            AddTrigger(body, ItemComponentTrigger.Type.Body);
            AddTrigger(leftHand.lowerArm, ItemComponentTrigger.Type.LeftHand);
            AddTrigger(rightHand.lowerArm, ItemComponentTrigger.Type.RightHand);
            AddLegTrigger(leftLeg);
            AddLegTrigger(rightLeg);
            // Layer 9 leaves the part colliders off, so nothing can be put on a character stored
            // there.
            SetPartTriggersEnabled(data.layer != 9);

            blinkTime = Random.Range(MIN_BLINK_TIME, MAX_BLINK_TIME);
            // Seeding lastPosition keeps the first LateUpdate from reading a jump from the origin.
            lastPosition = transform.position;
        }

        private void SetBody(int id, Color32 color)
        {
            SceneModel sceneModel = SceneModel.Instance;
            BodyData torso = sceneModel.GetBodyData("body" + id);
            // The torso sprite changes only when data exists, but the colour is applied to the
            // body, head and limbs either way.
            if (torso != null)
            {
                bodySprite.sprite = AssetBundleManager.Instance.GetBodySprite(torso.sprite);
            }
            bodySprite.color = color;
            head.SetColor(color);
            leftHand.SetBody(sceneModel.GetBodyData("upperArm" + id), sceneModel.GetBodyData("lowerArm" + id), color);
            rightHand.SetBody(sceneModel.GetBodyData("upperArm" + id), sceneModel.GetBodyData("lowerArm" + id), color);
            leftLeg.SetBody(sceneModel.GetBodyData("upperLeg" + id), sceneModel.GetBodyData("lowerLeg" + id), color);
            rightLeg.SetBody(sceneModel.GetBodyData("upperLeg" + id), sceneModel.GetBodyData("lowerLeg" + id), color);
        }

        //上衣：身体部分和袖子
        private void SetTops(int id)
        {
            // The id is kept in archiveData, which PackData passes to PackParams. With no table
            // entry, the torso sprite is cleared but the sleeves are still set from the same id.
            archiveData.topsId = id;
            TopsData data = SceneModel.Instance.GetTopsData(id);
            if (data != null)
            {
                SetClothingSprite(topsSprite, data.topsSprite, data.topsX, data.topsY);
            }
            else
            {
                topsSprite.sprite = null;
            }
            leftHand.SetClothing(id);
            rightHand.SetClothing(id);
        }

        //裤子：臀部和裤腿
        private void SetPants(int id)
        {
            // Same pattern as SetTops: the id is kept in archiveData, and with no entry the hip
            // sprite is cleared while the legs still get the id.
            archiveData.pantsId = id;
            PantsData data = SceneModel.Instance.GetPantsData(id);
            if (data != null)
            {
                SetClothingSprite(pantsSprite, data.pantsSprite, data.pantsX, data.pantsY);
            }
            else
            {
                pantsSprite.sprite = null;
            }
            leftLeg.SetClothing(id);
            rightLeg.SetClothing(id);
        }

        private void SetShoes(int id)
        {
            archiveData.shoesId = id;
            leftLeg.SetShoes(id);
            rightLeg.SetShoes(id);
        }

        private static void SetClothingSprite(SpriteRenderer renderer, string spriteName, float x, float y)
        {
            // The sprite is placed at the configured local x and y of its clothing entry.
            renderer.sprite = AssetBundleManager.Instance.GetClothingSprite(spriteName);
            XHTransform.SetLocalXY(renderer.transform, x, y);
        }

        private void SetHairVisible(bool val)
        {
            frontHair.SetHairVisible(val);
            backHair.SetHairVisible(val);
        }

        #region 身体部件感应区
        private void AddTrigger(Transform trans, ItemComponentTrigger.Type type)
        {
            // Each trigger reports back to this character through owner and the handlers set here.
            ItemComponentTrigger trigger = trans.gameObject.AddComponent<ItemComponentTrigger>();
            trigger.type = type;
            trigger.owner = this;
            trigger.OnEnterCollision = OnPartEnter;
            trigger.OnExitCollision = OnPartExit;
            if (type != ItemComponentTrigger.Type.Mouth)
            {
                trigger.OnAttachItem = OnPartAttachItem;
            }
        }

        //感应区只在别的物件可以放到身上时打开：自己被拖拽时或在收集箱里时关闭
        private void SetPartTriggersEnabled(bool val)
        {
            // The face, head, body and hand colliders follow val alone.
            face.SetBoxColliderEnabled(val);
            head.SetBoxColliderEnabled(val);
            body.GetComponent<BoxCollider2D>().enabled = val;
            leftHand.SetBoxColliderEnabled(val);
            rightHand.SetBoxColliderEnabled(val);
            //腿在拖拽时也要检测座位
            leftLeg.SetBoxColliderEnabled(val || isDrag);
            rightLeg.SetBoxColliderEnabled(val || isDrag);
        }

        private void AddLegTrigger(Leg leg)
        {
            LegTrigger trigger = leg.transform.gameObject.AddComponent<LegTrigger>();
            trigger.owner = this;
            trigger.leg = leg;
        }

        //腿的碰撞器：被拖拽时碰到能坐的物件的平台检测区域（第 11 层，松手时在这里坐下），腿准备坐下；离开时放下
        public class LegTrigger : MonoBehaviour
        {
            public CharacterItem owner;
            public Leg leg;

            private void OnTriggerEnter2D(Collider2D collision)
            {
                // A seat is added only while the owner is being dragged and the seat accepts
                // sitting.
                BaseItem seat = GetSeat(collision);
                if (owner.isDrag && seat != null && seat.CanSit())
                {
                    leg.AddTargetItem(seat);
                }
            }

            private void OnTriggerExit2D(Collider2D collision)
            {
                // Exit always calls RemoveTargetItem; for colliders not on layer 11, GetSeat
                // passes null.
                leg.RemoveTargetItem(GetSeat(collision));
            }

            private static BaseItem GetSeat(Collider2D collision)
            {
                // On layer 11 the BaseItem sits two levels up, on the collider's grandparent; any
                // other layer gives null.
                return collision.gameObject.layer == 11 ? collision.transform.parent.parent.GetComponent<BaseItem>() : null;
            }
        }

        //拖拽的物件碰到部件：食物靠近嘴巴张嘴，能拿的物件靠近手抬手
        private void OnPartEnter(BaseItem item, ItemComponentTrigger trigger)
        {
            if (trigger.type == ItemComponentTrigger.Type.Mouth)
            {
                // The mouth opens only for edible items, and only when the face is neither asleep
                // nor eating.
                if (item.CanEat() && CanEatThings())
                {
                    face.ChangeMouthState(Face.MouthState.Open);
                }
            }
            else if (trigger.type == ItemComponentTrigger.Type.LeftHand)
            {
                // A hand aims at a holdable item only while it holds nothing.
                if (leftHand.takeItem == null && item.CanHoldInHand())
                {
                    leftHand.targetItem = item;
                }
            }
            else if (trigger.type == ItemComponentTrigger.Type.RightHand)
            {
                if (rightHand.takeItem == null && item.CanHoldInHand())
                {
                    rightHand.targetItem = item;
                }
            }
        }

        private void OnPartExit(BaseItem item, ItemComponentTrigger trigger)
        {
            if (trigger.type == ItemComponentTrigger.Type.Mouth)
            {
                // The mouth closes on any exit from its trigger, whichever item leaves.
                face.ChangeMouthState(Face.MouthState.Normal);
            }
            else if (trigger.type == ItemComponentTrigger.Type.LeftHand)
            {
                // The target is cleared only if the leaving item is the one aimed at, so another
                // item passing by does not cancel it.
                if (leftHand.targetItem == item)
                {
                    leftHand.targetItem = null;
                }
            }
            else if (trigger.type == ItemComponentTrigger.Type.RightHand)
            {
                if (rightHand.targetItem == item)
                {
                    rightHand.targetItem = null;
                }
            }
        }

        //把物件放到部件上，返回物件要移到的节点
        private Transform OnPartAttachItem(BaseItem item, ItemComponentTrigger trigger)
        {
            // Each case returns the part the item moves to, or null when the attach fails.
            switch (trigger.type)
            {
                case ItemComponentTrigger.Type.Face:
                    return AttachItem(item, DepthType.Front, AttachType.PutFace) ? face.transform : null;
                case ItemComponentTrigger.Type.Head:
                    return AttachItem(item, DepthType.Front, AttachType.PutHead) ? head.transform : null;
                case ItemComponentTrigger.Type.Body:
                    // Clothing put on the body is worn; anything else is just placed there.
                    return AttachItem(item, DepthType.Front, IsClothing(item.itemData) ? AttachType.Wear : AttachType.PutBody) ? body : null;
                case ItemComponentTrigger.Type.LeftHand:
                    // The left hand attaches its item behind the character and the right hand in
                    // front.
                    if (leftHand.takeItem == null && AttachItem(item, DepthType.Behind, AttachType.LeftHandTake))
                    {
                        return leftHand.takePoint;
                    }
                    return null;
                case ItemComponentTrigger.Type.RightHand:
                    if (rightHand.takeItem == null && AttachItem(item, DepthType.Front, AttachType.RightHandTake))
                    {
                        return rightHand.takePoint;
                    }
                    return null;
            }
            return null;
        }

        private static bool IsClothing(ItemData data)
        {
            // An item counts as clothing if any of its tops, pants or shoes ids is positive.
            return data.topsId > 0 || data.pantsId > 0 || data.shoesId > 0;
        }

        private bool HasChild(AttachType type)
        {
            // A linear scan over childItems; the CanPut checks below use it to allow one item per
            // slot.
            for (int i = 0; i < childItems.Count; i++)
            {
                if (childItems[i].attachType == type)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool CanPutHead(BaseItem item)
        {
            return !HasChild(AttachType.PutHead);
        }

        public override bool CanPutFace()
        {
            return !HasChild(AttachType.PutFace);
        }

        public override bool CanPutBody()
        {
            return !HasChild(AttachType.PutBody);
        }

        public override bool CanEatThings()
        {
            // Eating is refused while asleep or already eating.
            return face.state != Face.State.Sleep && face.state != Face.State.Eat;
        }

        public override void EatThings(BaseItem eatItem)
        {
            face.ChangeAnimation(Face.State.Eat);
        }
        #endregion

        #region 挂载
        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition = false)
        {
            // Null items and items that already have a parent are refused.
            if (item == null || item.parentItem != null)
            {
                return false;
            }
            //BaseItem 只挂载场景类的类型，身上的部件在这里挂
            Transform part = GetAttachPart(attachType);
            // Body slots are parented here before base.AttachItem runs; scene types such as Sit or
            // Lie have no part and return null.
            if (part != null)
            {
                item.SetParent(part);
            }
            if (!base.AttachItem(item, depthType, attachType, updatePosition))
            {
                return false;
            }
            if (attachType == AttachType.LeftHandTake)
            {
                leftHand.SetTakeItem(item);
            }
            else if (attachType == AttachType.RightHandTake)
            {
                rightHand.SetTakeItem(item);
            }
            else if (attachType == AttachType.PutHead)
            {
                // A hat marked hideHair hides both the front and the back hair.
                if (item.itemData.hideHair)
                {
                    SetHairVisible(false);
                }
            }
            else if (attachType == AttachType.Wear)
            {
                Wear(item);
            }
            return true;
        }

        private Transform GetAttachPart(AttachType attachType)
        {
            // PutBody and Wear both map to body; any other type gives null.
            switch (attachType)
            {
                case AttachType.LeftHandTake:
                    return leftHand.takePoint;
                case AttachType.RightHandTake:
                    return rightHand.takePoint;
                case AttachType.PutHead:
                    return head.transform;
                case AttachType.PutFace:
                    return face.transform;
                case AttachType.PutBody:
                case AttachType.Wear:
                    return body;
            }
            return null;
        }

        //穿上衣服：换掉同类的旧衣服，用衣服的上衣、裤子、鞋子，衣服本身隐藏（仍可拖下来）
        private void Wear(BaseItem item)
        {
            ItemData data = item.itemData;
            // The loop walks backwards, so removing the current entry during the loop would not
            // skip any. For example, putting on a shirt while an outfit with tops and pants is
            // worn drops the whole outfit, because both have tops. Its TakeOff runs first, then
            // the shirt's ids are applied.
            for (int i = childItems.Count - 1; i >= 0; i--)
            {
                BaseItem worn = childItems[i];
                if (worn != item && worn.attachType == AttachType.Wear && IsSameKind(worn.itemData, data))
                {
                    ReleaseAttachItem(worn);
                    worn.DropDown(worn.transform.position);
                }
            }
            if (data.topsId > 0)
            {
                SetTops(data.topsId);
            }
            if (data.pantsId > 0)
            {
                SetPants(data.pantsId);
            }
            if (data.shoesId > 0)
            {
                SetShoes(data.shoesId);
            }
            // The worn item stays attached but invisible, with alpha 0, so it can still be dragged
            // off.
            SetClothingVisible(data, false);
            item.SetAlpha(0);
        }

        //脱下衣服：换回自己配置的衣服
        private void TakeOff(BaseItem item)
        {
            // The restored ids come from itemData, the character's own config, not from
            // archiveData. SetTops then writes them back into archiveData.
            ItemData data = item.itemData;
            if (data.topsId > 0)
            {
                SetTops(itemData.topsId);
            }
            if (data.pantsId > 0)
            {
                SetPants(itemData.pantsId);
            }
            if (data.shoesId > 0)
            {
                SetShoes(itemData.shoesId);
            }
            SetClothingVisible(data, true);
            item.SetAlpha(1);
        }

        private static bool IsSameKind(ItemData a, ItemData b)
        {
            // Two items are the same kind when they share at least one category.
            return (a.topsId > 0 && b.topsId > 0) || (a.pantsId > 0 && b.pantsId > 0) || (a.shoesId > 0 && b.shoesId > 0);
        }

        //衣服要求隐藏的部分：下袖子、下裤腿、鞋子
        private void SetClothingVisible(ItemData data, bool val)
        {
            if (data.hideTops)
            {
                leftHand.SetLowerArmClothingVisible(val);
                rightHand.SetLowerArmClothingVisible(val);
            }
            if (data.hidePants)
            {
                leftLeg.SetLowerLegClothingVisible(val);
                rightLeg.SetLowerLegClothingVisible(val);
            }
            if (data.hideShoes)
            {
                // IsHideShoes takes "hide", so the visible flag is inverted.
                leftLeg.IsHideShoes(!val);
                rightLeg.IsHideShoes(!val);
            }
        }

        public override void ReleaseAttachItem(BaseItem item)
        {
            // The type is read before base.ReleaseAttachItem runs, so the branch below uses the
            // type the item had while attached.
            AttachType type = item.attachType;
            base.ReleaseAttachItem(item);
            if (type == AttachType.LeftHandTake)
            {
                leftHand.SetTakeItem(null);
            }
            else if (type == AttachType.RightHandTake)
            {
                rightHand.SetTakeItem(null);
            }
            else if (type == AttachType.PutHead)
            {
                if (item.itemData.hideHair)
                {
                    SetHairVisible(true);
                }
            }
            else if (type == AttachType.Wear)
            {
                TakeOff(item);
            }
        }

        //离开椅子、床：站起来，醒来
        public override void OnReleaseAttachItem(BaseItem oldParent)
        {
            base.OnReleaseAttachItem(oldParent);
            // Leaving a seat or bed always returns the body to Idle. Only a sleeping face is
            // reset; other states, such as Eat, are left as they are.
            ChangeAnimation(CharacterAnimator.AnimName.Idle);
            if (face.state == Face.State.Sleep)
            {
                ChangeFaceAnimation(Face.State.Default);
            }
        }

        public override void SetLayer(int layer, int mapId)
        {
            base.SetLayer(layer, mapId);
            // Part colliders are on only when the character is not dragged and not on layer 9.
            SetPartTriggersEnabled(!isDrag && layer != 9);
        }

        protected override void SetComponentTriggerEnabled(bool val)
        {
            // val and the part colliders are opposite: when val is true the part colliders go off
            // while the leg triggers go on.
            SetPartTriggersEnabled(!val && archiveData.layer != 9);
            //拖拽时腿也参与检测（平台、收集箱）
            leftLeg.SetTrigerEnabled(val);
            rightLeg.SetTrigerEnabled(val);
        }
        #endregion

        #region 松手
        //放进收集箱，或坐到椅子上、躺到床上
        protected override bool ScriptCheckCollsStart()
        {
            // Touching a storage box wins over any platform.
            if (storageBoxColls.Count > 0)
            {
                Singleton<Scene>.Instance.AttachItemToLayer(this, 9);
                return true;
            }
            // The first platform that takes the character wins. Null entries, items that cannot
            // attach more, and items CanPlaceOnItem rejects are skipped.
            for (int i = 0; i < platformColls.Count; i++)
            {
                ColliderData data = platformColls[i];
                if (data == null || data.item == null)
                {
                    continue;
                }
                BaseItem seat = data.item;
                if (!seat.CanAttatchItem() || !CanPlaceOnItem(seat))
                {
                    continue;
                }
                if (seat.CanSit())
                {
                    if (seat.AttachItem(this, (DepthType)seat.itemData.placeSortType, AttachType.Sit, true))
                    {
                        // For sitType 1 or 3 the seat's own attach sets the position; other seats
                        // place the character on their surface.
                        if (seat.itemData.sitType != 1 && seat.itemData.sitType != 3)
                        {
                            SitOnSurface(data.coll.transform);
                        }
                        SetArchiveDataPosition(transform.position);
                        return true;
                    }
                }
                else if (seat.CanLie())
                {
                    AttachType lie = AttachType.LieCenter;
                    // lieType 2 lies at the centre. Otherwise a character facing right or straight
                    // (dirX >= 0) gets LieLeft, and any other gets LieRight.
                    if (seat.itemData.lieType != 2)
                    {
                        lie = archiveData.dirX >= 0 ? AttachType.LieLeft : AttachType.LieRight;
                    }
                    if (seat.AttachItem(this, (DepthType)seat.itemData.placeSortType, lie, true))
                    {
                        SetArchiveDataPosition(transform.position);
                        return true;
                    }
                }
            }
            return false;
        }

        //没有坐点的座位（沙发）：坐在平台检测区域里的放置面上
        private void SitOnSurface(Transform platform)
        {
            // Only the first child of the platform area is used as the surface; without it, or
            // without its collider, the position stays as the attach left it.
            if (platform.childCount > 0)
            {
                Collider2D surface = platform.GetChild(0).GetComponent<Collider2D>();
                if (surface != null)
                {
                    Bounds bounds = surface.bounds;
                    // x is clamped into the surface and the feet go 0.852 below its top. With a
                    // surface from x 1 to 3, top at 0.5, and the character at x 4, it moves to (3,
                    // -0.352).
                    SetPosition(Mathf.Clamp(transform.position.x, bounds.min.x, bounds.max.x), bounds.max.y + SIT_Y);
                }
            }
        }

        protected override int CalculateAngle()
        {
            // The lie angle applies only while parented: LieLeft and LieCenter turn +90 and
            // LieRight turns -90.
            if (parentItem != null)
            {
                if (attachType == AttachType.LieLeft || attachType == AttachType.LieCenter)
                {
                    return LIE_ANGLE;
                }
                if (attachType == AttachType.LieRight)
                {
                    return -LIE_ANGLE;
                }
            }
            return base.CalculateAngle();
        }
        #endregion

        public void ChangeAnimation(CharacterAnimator.AnimName name)
        {
            animator.ChangeAnimation(name);
        }

        public void ChangeFaceAnimation(Face.State state)
        {
            face.ChangeAnimation(state);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            // Before Init, archiveData is null and the per-frame work is skipped.
            if (archiveData == null)
            {
                return;
            }
            Vector3 move = transform.position - lastPosition;
            lastPosition = transform.position;
            if (isDrag)
            {
                //被拖着移动时手脚甩动
                if (move.y < -MIN_DRAG_MOVE)
                {
                    animator.AddPower(0, -move.y * DRAG_POWER_FACTOR);
                }
                if (move.x > MIN_DRAG_MOVE)
                {
                    animator.AddPower(1, move.x * DRAG_POWER_FACTOR);
                }
                else if (move.x < -MIN_DRAG_MOVE)
                {
                    animator.AddPower(2, -move.x * DRAG_POWER_FACTOR);
                }
            }
            blinkTime -= Time.deltaTime;
            // The timer resets on every expiry. If the face is not in Default at that moment, that
            // blink is skipped.
            if (blinkTime <= 0)
            {
                blinkTime = Random.Range(MIN_BLINK_TIME, MAX_BLINK_TIME);
                if (face.state == Face.State.Default)
                {
                    face.ChangeAnimation(Face.State.Blink);
                }
            }
            // Face and limbs update after the drag power is added in the same frame.
            face.LatedUpdate();
            leftHand.LateUpdate();
            rightHand.LateUpdate();
            leftLeg.LateUpdate();
            rightLeg.LateUpdate();
        }

        public override void PackData(JSONObject obj)
        {
            // The base fields are packed first, then the archive's own parameters.
            base.PackData(obj);
            archiveData.PackParams(obj);
        }
    }

    /// <summary>
    /// 婴儿（scriptType 123）：头和脸由配置组装，会睡觉
    /// </summary>
    public class BabyItem : BaseItem
    {
        private Head head;
        private Face face;

        /// <summary>
        /// The baby gets only a head and a face: no hair, limbs or part triggers, and the head
        /// takes bodyColor.
        /// </summary>
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            Transform headTrans = model.Find("Head");
            head = new Head(headTrans, -1);
            face = new Face(headTrans.Find("Face"));
            head.SetHead(SceneModel.Instance.GetBodyData("head" + data.headId));
            head.SetColor(data.bodyColor);
            face.SetBrow(data.browId);
            face.SetEye(data.eyeId);
            face.SetNose(data.noseId);
            face.SetMouth(data.mouthId);
            face.SetFeature(data.featureId);
        }

        public void ChangeFaceAnimation(Face.State state)
        {
            face.ChangeAnimation(state);
        }

        //离开床：醒来
        public override void OnReleaseAttachItem(BaseItem oldParent)
        {
            base.OnReleaseAttachItem(oldParent);
            // A sleeping face wakes when the baby leaves its parent; other face states stay as
            // they are.
            if (face.state == Face.State.Sleep)
            {
                face.ChangeAnimation(Face.State.Default);
            }
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (archiveData == null)
            {
                return;
            }
            // Only the face needs per-frame updating, since the baby has no limbs.
            face.LatedUpdate();
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            archiveData.PackParams(obj);
        }
    }
}
