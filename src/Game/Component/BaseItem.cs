/*
 * Base component for scene items. It keeps an item's archived state, its tree of parent and child
 * items, its depth bookkeeping, dragging and the animations it runs each frame. A touch drives it
 * in order. TouchDown detaches the item and starts the drag visuals. TouchMove updates the pointer
 * target that LateUpdate follows. TouchUp sorts the trigger contacts gathered during the drag and
 * lets CheckColls choose where the item lands. AttachItem reparents the transform and links
 * parentItem, childItems and DepthSystem, while PackBasicData and UnpackData convert archive data
 * to and from numbered JSON keys.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Game.Core;
using Game.Main.Model;
using Game.XH;
using Game.Manager;
using Game.Main.View;
using Game.Const;
using Game.Component.Character;
using SimpleJSON;

namespace Game.Component
{
    public class BaseItem : MonoBehaviour
    {
        /// <summary>
        /// Shared by all items. GenarateDragIndex advances it so that each new drag gets its own
        /// index, which offsets the z of the item being dragged.
        /// </summary>
        public static int globalDragIndex = 0;

        public enum DragMoveAnimType
        {
            Static,
            MoveUp
        }

        public enum RotateAnimType
        {
            Static,
            Rotation
        }

        public enum ZoomAnimType
        {
            Static,
            ZoomIn,
            ZoomOut
        }

        public enum ShaderType
        {
            Default,
            Water
        }

        public enum MoveAnimType
        {
            Static,
            MoveToLocalPoint,
            MoveToTransform,
            FreeFall,
            Bounce,
            Slide
        }

        public enum MoveToTransType
        {
            None,
            Hand
        }

        public enum ChildDoThingType
        {
            Eat
        }

        public enum AttachType
        {
            None,
            Place,
            PlacePoint,
            LeftHandTake,
            RightHandTake,
            Sit,
            LieLeft,
            LieRight,
            PutHead,
            PutFace,
            PutBody,
            Wear,
            StackUp,
            Pack,
            LieCenter,
            PutLeftHand,
            PutRightHand,
            PutLeftLeg,
            PutRightLeg,
            LieLeftPlace
        }

        public static class PlaceType
        {
            public const int NoPlace = 0;
        }

        /// <summary>
        /// Extra local y offset below the place point for platforms whose itemData.type is 3. It
        /// applies both to the fall target in CheckPlatforms and to AttachItem when updatePosition
        /// is set.
        /// </summary>
        public const float COAT_HANGER_Y = -0.68f;
        /// <summary>
        /// Child named "Model", looked up in Init. It holds the collider, the front and back masks,
        /// the named anchor points and the Platform children.
        /// </summary>
        public Transform model;
        public ItemArchiveData archiveData;
        public DepthSystem depthSystem;
        /// <summary>
        /// Attachment links that AttachItem and ReleaseAttachItem keep in step. A child's
        /// parentItem points here, the child appears once in childItems, and its attachType records
        /// how it was attached.
        /// </summary>
        public BaseItem parentItem;
        public AttachType attachType;
        public List<BaseItem> childItems = new List<BaseItem>();
        public Transform frontMask;
        public Transform backMask;
        /// <summary>
        /// Set when CheckColls starts the destroy tween, so that TouchUp skips the rotate-back on
        /// the same release.
        /// </summary>
        private bool isDestroy;
        protected SpriteRenderer[] sprites;
        protected AudioPlayer audioPlayer;
        /// <summary>
        /// When true, PackBasicData writes the four depth-node lists. Subclasses can clear it to
        /// leave them out.
        /// </summary>
        protected bool saveChildNodesData = true;
        /// <summary>
        /// Current, target and Init-time local offsets of the model. LatedUpdateModelMoveAnim walks
        /// the current values toward the targets at 4 units per second.
        /// </summary>
        protected float curModelOffsetX;
        private float targetModelOffsetX;
        protected float curModelOffsetY;
        private float originalModelOffsetX;
        private float originalModelOffsetY;
        private float targetModelOffsetY;
        private float modelMoveTime;
        /// <summary>
        /// State for LateUpdateMoveAnim. moveAnimType picks the branch and moveTime is the time
        /// spent in the current phase. accSpeedX/Y are constant accelerations, moveYInitV is the
        /// upward speed of a rebound, and isDown separates a falling phase from a rising one.
        /// </summary>
        protected MoveAnimType moveAnimType;
        protected Vector2 tempPoint;
        protected Vector2 moveEndPoint;
        protected Transform moveToTrans;
        protected MoveToTransType moveToTransType = MoveToTransType.None;
        protected bool needRebound;
        private float startMoveX;
        private float startMoveY;
        private float moveTime;
        private float accSpeedX;
        private float accSpeedY;
        private float moveYInitV;
        /// <summary>
        /// Size of the free-fall acceleration. FreeFall splits it between x and y along the
        /// direction from start to end.
        /// </summary>
        private float accSpeed = 30;
        private float newX;
        private float newY;
        private int reboundNum;
        private bool isDown;
        private bool isArriveX;
        private bool isArriveY;
        private bool isSlideLeft;
        private bool isArrivePoint;
        private BaseItem slideItem;
        /// <summary>
        /// Drag state. dragPosition is the latest pointer position and dragDifVal the offset from
        /// pointer to item. originalDifValX/Y hold that offset at touch-down, and dragIndex is this
        /// drag's depth slot.
        /// </summary>
        private int dragIndex;
        private float originalDifValX;
        private float originalDifValY;
        private Vector2 dragPosition;
        protected Transform dragEfc;
        private float dragEfcZ;
        private int dragEfcSortType;
        private Vector2 dragDifVal = Vector2.zero;
        /// <summary>
        /// BoxCollider2D of the model. It is solid normally and a trigger during a drag, and every
        /// footprint and float size calculation reads its size and offset.
        /// </summary>
        protected BoxCollider2D coll;
        protected bool isDrag;
        /// <summary>
        /// Zoom time runs between 0 and this many seconds. zoomTime / MAX_ZOOM_TIME scales the size
        /// between 1 and 1.12 times itemData.scale.
        /// </summary>
        private const float MAX_ZOOM_TIME = 0.14f;
        private ZoomAnimType zoomAnimType;
        protected float zoomTime;
        private float zoomSize;
        /// <summary>
        /// Length of the drag-offset animation. TouchUp also uses it as the window for a double
        /// touch.
        /// </summary>
        private const float DRAG_MOVE_UP_ANIM_TIME = 0.2f;
        private DragMoveAnimType dragMoveAnimType;
        private float dragMoveUpTime;
        private float dragMoveUpTimePercent;
        private Vector2 lastTouchPoint;
        private float moveSpeedX;
        /// <summary>
        /// Contacts collected by OnTriggerEnter2D only while dragging, one list per kind of
        /// contact. TouchUp sorts them and CheckColls consumes them.
        /// </summary>
        protected List<ColliderData> itemColls = new List<ColliderData>();
        protected List<ColliderData> itemCompColls = new List<ColliderData>();
        protected List<ColliderData> platformColls = new List<ColliderData>();
        protected List<Collider2D> storageBoxColls = new List<Collider2D>();
        /// <summary>
        /// Mirrors touchEventData.inSBArea. While it is true, LatedUpdateDrag stops following the
        /// pointer.
        /// </summary>
        protected bool isInSBArea;
        protected RotateAnimType rotateAnimType;
        /// <summary>
        /// Ray directions that CheckPlatform tries in order, starting straight down. Seven of the
        /// sixteen have a negative y, and only those are kept when onlyCheckDown is set.
        /// </summary>
        private Vector2[] checkDirs = new Vector2[]
        {
            new Vector2(0,-2),new Vector2(0,2),new Vector2(-1,-2),new Vector2(1,-2),new Vector2(-1,2),new Vector2(1,2),
            new Vector2(-2,-2),new Vector2(2,-2),new Vector2(-2,2),new Vector2(2,2),new Vector2(-2,-1),new Vector2(2,-1),
            new Vector2(-2,1),new Vector2(2,1),new Vector2(-2,0),new Vector2(2,0),
        };
        protected float curAngle;
        protected float targetAngle;
        /// <summary>
        /// When true, CalculateAngle returns 0. It is loaded from the archive, cleared on
        /// TouchDown, and set by CalculatePlacePoint whenever it chooses the flat footprint.
        /// </summary>
        private bool forceStand;
        private float angleDif;
        /// <summary>
        /// Model children whose names start with "Platform", collected by InitPlatform. It stays
        /// null when there are none.
        /// </summary>
        protected List<Transform> platforms;
        protected bool inWater;
        /// <summary>
        /// Sine phase of the floating motion. The bob height is floatY + floatRange *
        /// sin(floatValue).
        /// </summary>
        private float floatValue;
        protected float floatY;
        private float floatRange;
        /// <summary>
        /// Height compared against the item's y for the wave line and passed to the shaders. It is
        /// 0 when the item is neither in water nor floating.
        /// </summary>
        public float waterHeight = 0;
        protected Transform waterLine;
        private bool isMuteInWater;
        protected bool isDiving;
        protected bool isDivingFloat;
        protected float touchDownTime;
        protected float lastTouchUpTime;
        /// <summary>
        /// Parent link that CheckCanPutOtherScene saves before releasing the item. PackBasicData
        /// writes it under keys 69 to 71.
        /// </summary>
        private uint putParentItemIndex;
        private int putParentItemAttachType;
        private int putParentItemDepthType;

        /// <summary>
        /// Shortcut to archiveData.itemData. archiveData must already be set by Init, otherwise
        /// reading it throws.
        /// </summary>
        public ItemData itemData
        {
            get { return archiveData.itemData; }
        }

        /// <summary>
        /// LateUpdate does nothing until this has run, because it returns while archiveData is
        /// null. Init caches the model's collider and offsets and moves the model to layer 9, which
        /// other items' trigger handlers look for. It pushes the front and back masks a tiny z away
        /// from the model and builds the platform list. Depth thickness starts at 0.001 and grows
        /// by 0.0005 per mask, so an item with both masks gets 0.002.
        /// </summary>
        public virtual void Init(ItemArchiveData data)
        {
            InitData(data);
            model = transform.Find("Model");
            if (model != null)
            {
                coll = model.GetComponent<BoxCollider2D>();
                originalModelOffsetX = model.localPosition.x;
                curModelOffsetX = originalModelOffsetX;
                targetModelOffsetX = curModelOffsetX;
                originalModelOffsetY = model.localPosition.y;
                curModelOffsetY = originalModelOffsetY;
                targetModelOffsetY = curModelOffsetY;
                model.gameObject.layer = 9;
                frontMask = model.Find("Front");

                XHTransform.SetLocalZ(frontMask, -0.00001f);
                backMask = model.Find("Back");
                XHTransform.SetLocalZ(backMask, 0.00001f);
                InitPlatform();
            }
            depthSystem = new DepthSystem(this, 0.001f);
            if (frontMask != null)
            {
                depthSystem.thickness += 0.0005f;
            }
            if (backMask != null)
            {
                depthSystem.thickness += 0.0005f;
            }
            // The collider stays solid until TouchDown turns it into a trigger for the drag.
            SetCollilderTriggerEnabled(false);
            sprites = model.GetComponentsInChildren<SpriteRenderer>();
        }

        /// <summary>
        /// Float values are copied only when the archive has a non-zero waterHeight or floatY.
        /// Otherwise floatRange stays 0, which keeps the float branch in LateUpdateMoveAnim idle.
        /// </summary>
        private void InitData(ItemArchiveData data)
        {
            archiveData = data;
            forceStand = data.forceStand;
            if (data.waterHeight != 0 || data.floatY != 0)
            {
                waterHeight = data.waterHeight;
                floatY = data.floatY;
                floatValue = data.floatValue;
                floatRange = data.floatRange;
            }
        }

        /// <summary>
        /// The order matters. The drag follow runs first, then the model offset, the scripted
        /// motion, zoom, the drag offset and rotation, and last the wave line, which reads the
        /// position set earlier in the frame. dragDifVal is updated after the follow step, so the
        /// follow uses last frame's offset.
        /// </summary>
        protected virtual void LateUpdate()
        {
            if (archiveData == null)
            {
                return;
            }
            LatedUpdateDrag();
            LatedUpdateModelMoveAnim();
            LateUpdateMoveAnim();
            LateUpdateZoomAnim();
            LateUpdateDragMoveAnim();
            LateUpdateRotateAnim();
            LatedUpdateWaterLine();
        }

        /// <summary>
        /// Only a root item follows the pointer. The lerp factor deltaTime * 20 closes a fixed
        /// share of the gap each frame, for example a third at 60 frames per second, so the item
        /// trails and eases in. z is pinned to -5 minus 0.001 per drag index, e.g. -5.003 for index
        /// 3. OnMove runs here while dragging and again at the end of LateUpdateMoveAnim.
        /// </summary>
        protected virtual void LatedUpdateDrag()
        {
            if (isDrag&&!isInSBArea)
            {
                if (parentItem == null)
                {
                    SetPosition(Mathf.Lerp(transform.position.x, dragPosition.x + dragDifVal.x, Time.deltaTime * 20), Mathf.Lerp(transform.position.y, dragPosition.y + dragDifVal.y, Time.deltaTime * 20), -5 - dragIndex * 0.001f);
                }
                OnMove();
            }
        }

        /// <summary>
        /// Shows the wave line at waterHeight while the item's pivot is at or below it, and hides
        /// it otherwise.
        /// </summary>
        protected void LatedUpdateWaterLine()
        {
            if (waterLine != null)
            {
                if (transform.position.y <= waterHeight)
                {
                    waterLine.gameObject.SetActive(true);
                    XHTransform.SetY(waterLine, waterHeight);
                }
                else
                {
                    waterLine.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Moves each axis toward its target at 4 units per second and clamps so it never
        /// overshoots. With deltaTime 0.02 one step is 0.08, so a shift of 0.9 takes about 12
        /// frames. Nothing is written while both axes already match.
        /// </summary>
        protected void LatedUpdateModelMoveAnim()
        {
            if (curModelOffsetX != targetModelOffsetX || curModelOffsetY != targetModelOffsetY)
            {
                if (curModelOffsetX > targetModelOffsetX)
                {
                    curModelOffsetX -= Time.deltaTime * 4;
                    if (curModelOffsetX < targetModelOffsetX)
                    {
                        curModelOffsetX = targetModelOffsetX;
                    }
                }
                else
                {
                    curModelOffsetX += Time.deltaTime * 4;
                    if (curModelOffsetX > targetModelOffsetX)
                    {
                        curModelOffsetX = targetModelOffsetX;
                    }
                }
                if (curModelOffsetY > targetModelOffsetY)
                {
                    curModelOffsetY -= Time.deltaTime * 4;
                    if (curModelOffsetY < targetModelOffsetY)
                    {
                        curModelOffsetY = targetModelOffsetY;
                    }
                }
                else
                {
                    curModelOffsetY += Time.deltaTime * 4;
                    if (curModelOffsetY > targetModelOffsetY)
                    {
                        curModelOffsetY = targetModelOffsetY;
                    }
                }
                XHTransform.SetLocalXY(model, curModelOffsetX, curModelOffsetY);
            }
        }

        /// <summary>
        /// Runs one branch per moveAnimType, and each branch switches back to Static once its
        /// target is reached. In Static the item may bob in water. OnMove is called at the end
        /// whichever branch ran.
        /// </summary>
        protected void LateUpdateMoveAnim()
        {
            if (moveAnimType == MoveAnimType.Static)
            {
                if (isDiving)
                {
                    if (isDivingFloat)
                    {
                        floatValue += Time.deltaTime;
                        ResetFloatPosition();
                    }
                }
                else
                {
                    // Surface floating only runs while ParentIsWater holds. moveYInitV keeps the
                    // landing speed left by FreeFall. While it is above 1 it decays by 0.5 per
                    // second and speeds up the bob, so a landing speed of 3 settles to the normal
                    // pace after 4 seconds.
                    if (floatRange != 0 && ParentIsWater())
                    {
                        if (moveYInitV > 1)
                        {
                            moveYInitV -= Time.deltaTime / 2;
                            if (moveYInitV <= 1)
                            {
                                moveYInitV = 1;
                            }
                            floatValue += Time.deltaTime * moveYInitV;
                            ResetFloatPosition();
                        }
                        else
                        {
                            floatValue += Time.deltaTime;
                            ResetFloatPosition();
                        }
                    }
                }
            }
            else
            {
                // FreeFall alternates falling and rising phases. A falling phase uses constant
                // acceleration from the start point: x = startX + ½·ax·t² and y = startY +
                // ½·ay·t², each clamped at the end point. Because FreeFall splits 30 along the
                // path, both axes arrive together. From (0,3) to (4,0), ax is 24 and ay is -18,
                // and both reach the end at t ≈ 0.577 s.
                if (moveAnimType == MoveAnimType.FreeFall)
                {
                    moveTime += Time.deltaTime;
                    if (isDown)
                    {
                        isArriveY = false;
                        // A zero acceleration means that axis does not move, so it counts as
                        // arrived straight away.
                        if (accSpeedX == 0)
                        {
                            newX = transform.position.x;
                            isArriveX = true;
                        }
                        else
                        {
                            isArriveX = false;
                            newX = startMoveX + 0.5f * accSpeedX * moveTime * moveTime;
                            if (accSpeedX < 0)
                            {
                                if (newX <= moveEndPoint.x)
                                {
                                    newX = moveEndPoint.x;
                                    isArriveX = true;
                                }
                            }
                            else if (newX >= moveEndPoint.x)
                            {
                                newX = moveEndPoint.x;
                                isArriveX = true;
                            }
                        }
                        if (accSpeedY == 0)
                        {
                            isArriveY = true;
                            newY = transform.position.y;
                        }
                        else
                        {
                            isArriveY = false;
                            newY = startMoveY + 0.5f * accSpeedY * moveTime * moveTime;
                            if (accSpeedY < 0)
                            {
                                if (newY <= moveEndPoint.y)
                                {
                                    newY = moveEndPoint.y;
                                    isArriveY = true;
                                }
                            }
                            else if (newY >= moveEndPoint.y)
                            {
                                newY = moveEndPoint.y;
                                isArriveY = true;
                            }
                        }
                        SetPosition(newX, newY);
                        if (isArriveX && isArriveY)
                        {
                            // The put-down or splash sound plays only on the first landing. Later
                            // rebounds land silently.
                            if (reboundNum == 0)
                            {
                                if (inWater)
                                {
                                    // The splash sound and effect need both inWater and a
                                    // scriptType 40 parent. They are skipped when isMuteInWater
                                    // was set by the float setup in PutBackPlatform.
                                    if (parentItem != null && parentItem.itemData.scriptType == 40)
                                    {
                                        if (!isMuteInWater)
                                        {
                                            Singleton<AudioManager>.Instance.PlaySound("sound_fall_into_water");
                                            Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_water_fall", new Vector3(transform.position.x, archiveData.y, transform.position.z - 0.0004f), 3);
                                        }
                                    }
                                    else
                                    {
                                        Singleton<AudioManager>.Instance.PlaySound("sound_put_down");
                                    }
                                }
                                else
                                {
                                    Singleton<AudioManager>.Instance.PlaySound("sound_put_down");
                                }
                            }
                            // The fall ends when rebound is off or after more than five rebounds.
                            // 0.4 of the landing speed is kept in moveYInitV to quicken the float
                            // bob, and FreeFallComplete lets subclasses react.
                            if (!needRebound || reboundNum > 5)
                            {
                                moveYInitV = Mathf.Abs(accSpeedY * moveTime * 0.4f);
                                moveAnimType = MoveAnimType.Static;
                                FreeFallComplete();
                            }
                            else
                            {
                                // Otherwise the item bounces only if the drop since startMoveY was
                                // over 0.2. The upward speed becomes 0.4 of the landing speed and
                                // x stops moving. In the example, landing at 0.577 s with
                                // acceleration 18 gives 4.16 upward and a peak about 0.48 higher.
                                // The next landing gives a hop of 0.077, which is under 0.2, so
                                // the motion ends below without FreeFallComplete.
                                isDown = false;
                                if (startMoveY - newY > 0.2)
                                {
                                    accSpeedY = Mathf.Abs(accSpeedY);
                                    moveYInitV = accSpeedY * moveTime * 0.4f;
                                    moveTime = 0;
                                    accSpeedX = 0;
                                    reboundNum++;
                                }
                                else
                                {
                                    moveAnimType = MoveAnimType.Static;
                                }
                            }
                        }
                    }
                    else if (accSpeedY <= 0 || moveYInitV <= 0)
                    {
                        // A rising phase with no upward speed or acceleration snaps to the end
                        // point and stops.
                        SetPosition(moveEndPoint.x, moveEndPoint.y);
                        moveAnimType = MoveAnimType.Static;
                    }
                    else
                    {
                        // Rising phase: y = end.y + v·t − ½·a·t², measured from the landing point
                        // with x fixed. The peak is reached when the speed v − a·t drops to zero,
                        // or after 0.5 s at most. The fall then restarts from that height with the
                        // acceleration negated.
                        isArriveY = false;
                        newY = moveEndPoint.y + moveYInitV * moveTime - 0.5f * accSpeedY * moveTime * moveTime;
                        if (moveYInitV - moveTime * accSpeedY <= 0 || moveTime > 0.5f)
                        {
                            isArriveY = true;
                        }
                        SetPosition(moveEndPoint.x, newY);
                        if (isArriveY)
                        {
                            startMoveY = newY;
                            isDown = true;
                            accSpeedY = -accSpeedY;
                            moveTime = 0;
                        }
                    }
                }
                else if (moveAnimType == MoveAnimType.MoveToTransform)
                {
                    // Follows a transform that may be moving. moveTime grows four times faster
                    // than real time, so the lerp factor reaches 1 after 0.25 s. The target is
                    // read again each frame, and Hand adds the item's hold offset. A destroyed
                    // target compares equal to null and ends the move.
                    moveTime += Time.deltaTime * 4;
                    if (moveToTrans == null)
                    {
                        moveAnimType = MoveAnimType.Static;
                    }
                    else
                    {
                        moveEndPoint = moveToTrans.position;
                        if (moveToTransType == MoveToTransType.Hand)
                        {
                            moveEndPoint.x += itemData.holdX;
                            moveEndPoint.y += itemData.holdY;
                        }
                        tempPoint = Vector2.Lerp(transform.position, moveEndPoint, moveTime);
                        SetPosition(tempPoint.x, tempPoint.y);
                        if (moveTime >= 1)
                        {
                            moveToTrans = null;
                            moveAnimType = MoveAnimType.Static;
                        }
                    }
                }
                else if (moveAnimType == MoveAnimType.MoveToLocalPoint)
                {
                    // Lerps from the current local position by the elapsed time each frame. This
                    // eases out and lands exactly on the target once moveTime reaches 1 s. The
                    // target is in the current parent's space.
                    moveTime += Time.deltaTime;
                    tempPoint = Vector2.Lerp(transform.localPosition, moveEndPoint, moveTime);
                    SetLocalPosition(tempPoint.x, tempPoint.y);
                    if (moveTime >= 1)
                    {
                        moveAnimType = MoveAnimType.Static;
                    }
                }
                else if (moveAnimType == MoveAnimType.Bounce)
                {
                    // The same rise-then-fall as FreeFall, but on y only and with no repeat. With
                    // StartBounce's speed 5 and acceleration 10, the peak comes at 0.5 s, 1.25
                    // above the start, and the fall back takes another 0.5 s.
                    moveTime += Time.deltaTime;
                    if (isDown)
                    {
                        isArriveY = false;
                        if (accSpeedY == 0)
                        {
                            isArriveY = true;
                            newY = transform.position.y;
                        }
                        else
                        {
                            isArriveY = false;
                            newY = startMoveY + 0.5f * accSpeedY * moveTime * moveTime;
                            if (accSpeedY < 0)
                            {
                                if (newY <= moveEndPoint.y)
                                {
                                    newY = moveEndPoint.y;
                                    isArriveY = true;
                                }
                            }
                            else if (newY >= moveEndPoint.y)
                            {
                                newY = moveEndPoint.y;
                                isArriveY = true;
                            }
                        }
                        SetPositionY(newY);
                        if (isArriveY)
                        {
                            moveAnimType = MoveAnimType.Static;
                        }
                    }
                    else if (accSpeedY <= 0 || moveYInitV <= 0)
                    {
                        SetPositionY(moveEndPoint.y);
                        moveAnimType = MoveAnimType.Static;
                    }
                    else
                    {
                        isArriveY = false;
                        newY = moveEndPoint.y + moveYInitV * moveTime - 0.5f * accSpeedY * moveTime * moveTime;
                        if (moveYInitV - moveTime * accSpeedY <= 0 || moveTime > 0.5f)
                        {
                            isArriveY = true;
                        }
                        SetPositionY(newY);
                        if (isArriveY)
                        {
                            startMoveY = newY;
                            isDown = true;
                            accSpeedY = -accSpeedY;
                            moveTime = 0;
                        }
                    }
                }
                else if (moveAnimType == MoveAnimType.Slide)
                {
                    // Moves x with a fixed acceleration of 8 (4·t²) to the left or right and asks
                    // slideItem for the matching y through GetSlideY. It stops once that y reaches
                    // moveEndPoint.y. It stops at once if the slide item is gone or the item is
                    // already at or below the end height.
                    if (slideItem == null || transform.position.y <= moveEndPoint.y || accSpeed <= 0)
                    {
                        SetPositionY(moveEndPoint.y);
                        moveAnimType = MoveAnimType.Static;
                    }
                    else
                    {
                        if (transform.position.y > moveEndPoint.y)
                        {
                            moveTime += Time.deltaTime;
                            if (!isArrivePoint)
                            {
                                if (isSlideLeft)
                                {
                                    newX = startMoveX - 4 * moveTime * moveTime;
                                }
                                else
                                {
                                    newX = startMoveX + 4 * moveTime * moveTime;
                                }
                                newY = slideItem.GetSlideY(moveEndPoint, newX);
                                if (newY <= moveEndPoint.y)
                                {
                                    isArrivePoint = true;
                                    moveTime = 0;
                                    moveAnimType = MoveAnimType.Static;
                                }
                                SetPosition(newX, newY);
                            }
                        }
                        else
                        {
                            newY = moveEndPoint.y;
                        }
                    }
                }
            }
            OnMove();
        }

        /// <summary>
        /// Hook called when a FreeFall ends on its final landing. It is not called when a short
        /// rebound or a rising-phase snap ends the motion.
        /// </summary>
        protected virtual void FreeFallComplete()
        {

        }

        public MoveAnimType CurMoveAnimType()
        {
            return moveAnimType;
        }

        /// <summary>
        /// Starts an in-place hop from the current position. See the Bounce branch for the timing.
        /// </summary>
        public void StartBounce()
        {
            moveAnimType = MoveAnimType.Bounce;
            moveEndPoint = transform.position;
            moveTime = 0;
            moveYInitV = 5;
            accSpeedY = 10;
            isDown = false;
        }

        /// <summary>
        /// The slide ends only when slideItem's GetSlideY returns a height at or below
        /// targetPoint.y, or when the item is already below it.
        /// </summary>
        public void StartSlide(Vector2 targetPoint, bool slideLeft, BaseItem slideItem)
        {
            moveAnimType = MoveAnimType.Slide;
            moveTime = 0;
            startMoveX = transform.position.x;
            moveEndPoint = targetPoint;
            isSlideLeft = slideLeft;
            isArrivePoint = false;
            this.slideItem = slideItem;
        }

        /// <summary>
        /// Returns 0 here. With this value a slide stops on its first frame whenever moveEndPoint.y
        /// is 0 or more.
        /// </summary>
        public virtual float GetSlideY(Vector2 originalPoint, float curX)
        {
            return 0;
        }

        /// <summary>
        /// ZoomIn grows zoomTime to 0.14 s and ZoomOut shrinks it back to 0, so size = scale·(1 +
        /// 0.12·zoomTime/0.14). An item at scale 0.5 reaches 0.56. Because zoomTime is shared,
        /// reversing mid-way carries on from the current size. SetLocalScale keeps the x sign tied
        /// to dirX.
        /// </summary>
        protected void LateUpdateZoomAnim()
        {
            if (zoomAnimType == ZoomAnimType.Static)
            {
                return;
            }
            if (zoomAnimType == ZoomAnimType.ZoomIn)
            {
                zoomTime += Time.deltaTime;
                if (zoomTime >= MAX_ZOOM_TIME)
                {
                    zoomTime = MAX_ZOOM_TIME;
                    zoomAnimType = ZoomAnimType.Static;
                }
                zoomSize = itemData.scale * (1 + 0.12f * (zoomTime / MAX_ZOOM_TIME));
                SetLocalScale(new Vector3(zoomSize, zoomSize, 1f));
            }
            else if (zoomAnimType == ZoomAnimType.ZoomOut)
            {
                zoomTime -= Time.deltaTime;
                if (zoomTime <= 0)
                {
                    zoomTime = 0;
                    zoomAnimType = ZoomAnimType.Static;
                }
                zoomSize = itemData.scale * (1 + 0.12f * (zoomTime / MAX_ZOOM_TIME));
                SetLocalScale(new Vector3(zoomSize, zoomSize, 1f));
            }
        }

        /// <summary>
        /// Over 0.2 s this slides the x grab offset toward 0 and adds the configured dragX and
        /// dragY. The item ends at (dragX, originalDifValY + dragY) from the pointer. The x lerp
        /// also feeds back into originalDifValX, so x converges faster than linearly.
        /// </summary>
        protected void LateUpdateDragMoveAnim()
        {
            if (dragMoveAnimType == DragMoveAnimType.MoveUp)
            {
                dragMoveUpTime += Time.deltaTime;
                if (dragMoveUpTime >= DRAG_MOVE_UP_ANIM_TIME)
                {
                    dragMoveUpTime = DRAG_MOVE_UP_ANIM_TIME;
                    dragMoveAnimType = DragMoveAnimType.Static;
                }
                dragMoveUpTimePercent = dragMoveUpTime / DRAG_MOVE_UP_ANIM_TIME;
                originalDifValX = Mathf.Lerp(originalDifValX, 0, dragMoveUpTimePercent);
                dragDifVal.x = originalDifValX + itemData.dragX * dragMoveUpTimePercent;
                dragDifVal.y = originalDifValY + itemData.dragY * dragMoveUpTimePercent;
            }
        }

        /// <summary>
        /// Eases curAngle toward targetAngle with LerpAngle. It snaps when the difference, taken
        /// the short way round, is under 0.4°. For example, a stored angle of 270 and a target of
        /// -90 differ by 360, which wraps to 0, so it snaps on the first frame.
        /// </summary>
        protected void LateUpdateRotateAnim()
        {
            if (rotateAnimType == RotateAnimType.Static)
            {
                return;
            }
            if (rotateAnimType==RotateAnimType.Rotation)
            {
                angleDif = Mathf.Abs(curAngle - targetAngle);
                if (((angleDif>180)? Mathf.Abs(angleDif-360):angleDif)<0.4f)
                {
                    curAngle = targetAngle;
                    rotateAnimType = RotateAnimType.Static;
                }
                else
                {
                    curAngle = Mathf.LerpAngle(curAngle, targetAngle, Time.deltaTime*10);
                }
                SetLocalRotation(new Vector3(0,0,curAngle));
            }
        }

        public Vector3 GetLocalScale()
        {
            return transform.localScale;
        }

        /// <summary>
        /// Applies the size in val and chooses the sign of local x from dirX, so the item faces its
        /// archived direction in world space.
        /// </summary>
        public void SetLocalScale(Vector3 val)
        {
            if (archiveData.dirX >= 0)
            {
                CheckParentScale(true, val);
            }
            else
            {
                CheckParentScale(false, val);
            }
        }

        public void SetLocalScale(float x, float y)
        {
            XHTransform.SetLocalScaleXY(transform, x, y);
        }

        /// <summary>
        /// For a parented item, the local x sign is set against the sign of the parent's world x so
        /// that the product gives the wanted facing. Facing front under a parent with lossy x -1
        /// needs -|x|, which makes world x positive. Items attached with PutLeftHand or
        /// PutRightHand always get a positive local x. For a root item, front keeps the current
        /// sign and back takes the opposite of the current sign.
        /// </summary>
        private void CheckParentScale(bool isFront, Vector3 val)
        {
            if (isFront)
            {
                if (transform.parent != null)
                {
                    if (attachType == AttachType.PutLeftHand || attachType == AttachType.PutRightHand)
                    {
                        transform.localScale = new Vector3(Mathf.Abs(val.x), val.y, val.z);
                    }
                    else
                    {
                        if (transform.parent.lossyScale.x >= 0)
                        {
                            transform.localScale = new Vector3(Mathf.Abs(val.x), val.y, val.z);
                        }
                        else
                        {
                            transform.localScale = new Vector3(-Mathf.Abs(val.x), val.y, val.z);
                        }
                    }
                }
                else
                {
                    transform.localScale = new Vector3(Mathf.Abs(val.x) * ((transform.localScale.x >= 0) ? 1 : -1), val.y, val.z);
                }
            }
            else
            {
                if (transform.parent != null)
                {
                    if (attachType == AttachType.PutLeftHand || attachType == AttachType.PutRightHand)
                    {
                        transform.localScale = new Vector3(Mathf.Abs(val.x), val.y, val.z);
                    }
                    else
                    {
                        if (transform.parent.lossyScale.x < 0)
                        {
                            transform.localScale = new Vector3(Mathf.Abs(val.x), val.y, val.z);
                        }
                        else
                        {
                            transform.localScale = new Vector3(-Mathf.Abs(val.x), val.y, val.z);
                        }
                    }
                }
                else
                {
                    transform.localScale = new Vector3(Mathf.Abs(val.x) * ((transform.localScale.x >= 0) ? -1 : 1), val.y, val.z);
                }
            }
        }

        /// <summary>
        /// Changes only the SpriteRenderer on the model itself, not those on its children.
        /// </summary>
        public void SetAlpha(float alpha)
        {
            if (model != null)
            {
                XHTransform.SetSpriteAlpha(model.GetComponent<SpriteRenderer>(), alpha);
            }
        }

        public virtual void SetVisible(bool val)
        {
            if (transform != null)
            {
                transform.gameObject.SetActive(val);
            }
        }

        /// <summary>
        /// Reapplies the current size so that the x sign is recomputed for the current dirX and
        /// parent.
        /// </summary>
        public void ResetLocalScale()
        {
            SetLocalScale(GetLocalScale());
        }

        /// <summary>
        /// Acts only when dirX actually changes. It then reapplies the scale sign to this item and
        /// to its direct children, whose signs depend on this item's world scale. Deeper
        /// descendants are not reset here.
        /// </summary>
        public virtual void FlipHorizontal(bool turnToFront)
        {
            if (turnToFront)
            {
                if (archiveData.dirX < 0)
                {
                    archiveData.dirX = 1;
                    SetLocalScale(GetLocalScale());
                    ResetChildScale();
                }
            }
            else
            {
                if (archiveData.dirX >= 0)
                {
                    archiveData.dirX = -1;
                    SetLocalScale(GetLocalScale());
                    ResetChildScale();
                }
            }
        }

        private void ResetChildScale()
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                childItems[i].SetLocalScale(childItems[i].GetLocalScale());
            }
        }

        public void SetParent(Transform parent)
        {
            transform.SetParent(parent);
        }

        public void SetPosition(float x, float y)
        {
            SetPosition(x, y, transform.position.z);
        }

        /// <summary>
        /// Every position write from the animations and the drag goes through this override point.
        /// </summary>
        public virtual void SetPosition(float x, float y, float z)
        {
            transform.position = new Vector3(x, y, z);
        }

        public void SetPositionX(float x)
        {
            SetPosition(x, transform.position.y, transform.position.z);
        }

        public void SetPositionY(float y)
        {
            SetPosition(transform.position.x, y, transform.position.z);
        }

        /// <summary>
        /// A seat with sitType 2 accepts any number of sitters. Otherwise one child attached as Sit
        /// blocks further sitting.
        /// </summary>
        public virtual bool CanSit()
        {
            if (itemData.canSit)
            {
                if (itemData.sitType==2)
                {
                    return true;
                }
                for (int i = 0; i < childItems.Count; i++)
                {
                    if (childItems[i].attachType == AttachType.Sit)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public virtual bool CanDestroyItem(BaseItem item)
        {
            return false;
        }

        public virtual bool CanTouch()
        {
            if (itemData.canDrag || itemData.canTouch)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Allows one lying child at a time, on any of the three lie sides.
        /// </summary>
        public virtual bool CanLie()
        {
            if (itemData.lieType != 0)
            {
                for (int i = 0; i < childItems.Count; i++)
                {
                    if (childItems[i].attachType == AttachType.LieLeft
                        || childItems[i].attachType == AttachType.LieRight
                        || childItems[i].attachType == AttachType.LieCenter)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A place point holds a single child. With checkDirType 1 the point must be at or below
        /// the dragged item's position, so the item can only be dropped onto it from above.
        /// </summary>
        public virtual bool CanPlaceOnPoint(BaseItem item)
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                if (childItems[i].attachType == AttachType.PlacePoint)
                {
                    return false;
                }
            }
            if (itemData.checkDirType == 1)
            {
                if (GetPlacePoint().position.y > item.GetPosition().y)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A null item is refused. With onlyAboveCanPlace set, the item's pivot must be at or above
        /// this item's pivot.
        /// </summary>
        public virtual bool CanPlaceOnPlatform(BaseItem item)
        {
            if (item != null)
            {
                if (itemData.onlyAboveCanPlace)
                {
                    if (item.transform.position.y >= transform.position.y)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each attachment has two sides. CanPlaceIn* says whether this item may be put on a head,
        /// face, body or hand. CanPut* says whether this item, as owner of the target trigger,
        /// accepts it, and the base class refuses.
        /// </summary>
        public virtual bool CanPlaceInHead()
        {
            return itemData.canPutHead;
        }

        public virtual bool CanPutHead(BaseItem item)
        {
            return false;
        }

        public virtual bool CanPlaceInFace()
        {
            return itemData.canPutFace;
        }

        public virtual bool CanPutFace()
        {
            return false;
        }

        public virtual bool CanPlaceInBody()
        {
            return itemData.canPutBody;
        }

        public virtual bool CanPutBody()
        {
            return false;
        }

        public virtual bool CanPlaceInHand()
        {
            return itemData.canPutHand;
        }

        /// <summary>
        /// An item that carries a scriptType 1 item anywhere below it cannot be held.
        /// </summary>
        public virtual bool CanHoldInHand()
        {
            if (itemData.canHold)
            {
                return !ChildsContainCharacter();
            }
            return false;
        }

        public virtual bool CanPutHand()
        {
            return false;
        }

        /// <summary>
        /// Contacts are recorded only during a drag and are sorted by the other collider's layer.
        /// Layer 9 is the layer Init gives each item's Model, whose parent is the item. Layer 11
        /// marks Platform objects under a Model, two levels below the item. Layer 12 objects carry
        /// an ItemComponentTrigger, and layer 13 is tracked only by scriptType 1 items.
        /// </summary>
        protected virtual void OnTriggerEnter2D(Collider2D collision)
        {
            if (isDrag)
            {
                if (collision.gameObject.layer == 9)
                {
                    BaseItem thatItem = collision.transform.parent.GetComponent<BaseItem>();
                    if (thatItem != null)
                    {
                        // Item contacts are de-duplicated by item, so a second collider of the
                        // same item is ignored. Platform contacts are de-duplicated by collider,
                        // so one item can add several platform areas.
                        if (!ContainsItemColl(thatItem, null, null, itemColls))
                        {
                            ColliderData data = new ColliderData(collision, thatItem);
                            itemColls.Add(data);
                            OnItemTriggerEnter(data);
                            // Both sides are told about an item contact: this item through
                            // OnItemTriggerEnter and the other through OnOtherItemTriggerEnter.
                            thatItem.OnOtherItemTriggerEnter(this);
                        }
                    }
                }
                else if (collision.gameObject.layer == 11)
                {
                    BaseItem thatItem = collision.transform.parent.parent.GetComponent<BaseItem>();
                    if (thatItem != null)
                    {
                        if (!ContainsItemColl(null, null, collision, platformColls))
                        {
                            ColliderData data = new ColliderData(collision, thatItem);
                            platformColls.Add(data);
                            OnPlatformCheckAreaTriggerEnter(data);
                        }
                    }
                }
                else if (collision.gameObject.layer == 12)
                {
                    ItemComponentTrigger trigger = collision.gameObject.GetComponent<ItemComponentTrigger>();
                    if (trigger != null)
                    {
                        if (!ContainsItemColl(null, trigger, null, itemCompColls))
                        {
                            ColliderData data = new ColliderData(collision, trigger);
                            itemCompColls.Add(data);
                            // The trigger's own enter callback runs before this item's hook.
                            if (trigger.OnEnterCollision != null)
                            {
                                trigger.OnEnterCollision.Invoke(this, trigger);
                            }
                            OnItemCompTriggerEnter(data);
                        }
                    }
                }
                else if (itemData.scriptType == 1 && collision.gameObject.layer == 13)
                {
                    if (!storageBoxColls.Contains(collision))
                    {
                        storageBoxColls.Add(collision);
                    }
                }
            }
        }

        protected virtual void OnItemTriggerEnter(ColliderData collData)
        {

        }

        public virtual void OnOtherItemTriggerEnter(BaseItem item)
        {

        }

        protected virtual void OnPlatformCheckAreaTriggerEnter(ColliderData collData)
        {

        }

        protected virtual void OnItemCompTriggerEnter(ColliderData collData)
        {

        }

        /// <summary>
        /// 容器中是否存在碰撞对象
        /// </summary>
        private bool ContainsItemColl(BaseItem item, ItemComponentTrigger trigger, Collider2D coll, List<ColliderData> list)
        {
            // Compares on the first non-null key, in the order item, trigger, collider. With all
            // three null it returns false.
            for (int i = 0; i < list.Count; i++)
            {
                if(item != null)
                {
                    if (list[i].item == item)
                    {
                        return true;
                    }
                }
                else if (trigger != null)
                {
                    if (list[i].trigger == trigger)
                    {
                        return true;
                    }
                }
                else if (coll != null)
                {
                    if (list[i].coll == coll)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Mirrors the enter handler and matches entries by collider through RemoveColl, so exit
        /// hooks fire only for contacts that were recorded. Layer 13 entries are removed without
        /// the scriptType check.
        /// </summary>
        protected virtual void OnTriggerExit2D(Collider2D collision)
        {
            if (isDrag)
            {
                if (collision.gameObject.layer == 9)
                {
                    ColliderData data = RemoveColl(itemColls, collision);
                    if (data != null)
                    {
                        OnItemTriggerExit(data);
                        // Removing an item contact also notifies the other item, as long as the
                        // entry still has its item.
                        if (data.item != null)
                        {
                            data.item.OnOtherItemTriggerExit(this);
                        }
                    }
                }
                else if (collision.gameObject.layer == 11)
                {
                    ColliderData data = RemoveColl(platformColls, collision);
                    if (data != null)
                    {
                        OnPlatformCheckAreaTriggerExit(data);
                    }
                }
                else if (collision.gameObject.layer == 12)
                {
                    ColliderData data = RemoveColl(itemCompColls, collision);
                    if (data != null)
                    {
                        if (data.trigger.OnExitCollision != null)
                        {
                            data.trigger.OnExitCollision.Invoke(this, data.trigger);
                        }
                        OnItemCompTriggerExit(data);
                    }
                }
                else if (collision.gameObject.layer == 13)
                {
                    storageBoxColls.Remove(collision);
                }
            }
        }

        protected virtual void OnItemTriggerExit(ColliderData collData)
        {

        }

        public virtual void OnOtherItemTriggerExit(BaseItem item)
        {

        }

        protected virtual void OnPlatformCheckAreaTriggerExit(ColliderData collData)
        {

        }

        protected virtual void OnItemCompTriggerExit(ColliderData collData)
        {

        }

        /// <summary>
        /// Removes and returns the first entry for the collider, or returns null when it was never
        /// recorded.
        /// </summary>
        private ColliderData RemoveColl(List<ColliderData> list, Collider2D coll)
        {
            for (int i = 0; i < list.Count; i++)
            {
                ColliderData data = list[i];
                if (data.coll == coll)
                {
                    list.RemoveAt(i);
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Each component trigger gets its exit callback before the list is emptied, so a trigger
        /// that saw an enter also sees an exit. The other lists are dropped without hooks.
        /// </summary>
        private void ClearColls()
        {
            itemColls.Clear();
            platformColls.Clear();
            storageBoxColls.Clear();
            for (int i = 0; i < itemCompColls.Count; i++)
            {
                if (itemCompColls[i].trigger != null)
                {
                    if (itemCompColls[i].trigger.OnExitCollision != null)
                    {
                        itemCompColls[i].trigger.OnExitCollision.Invoke(this, itemCompColls[i].trigger);
                    }
                }
            }
            itemCompColls.Clear();
        }

        private void SetCollilderTriggerEnabled(bool val)
        {
            if (coll != null)
            {
                coll.isTrigger = val;
            }
        }

        /// <summary>
        /// touchDownTime is stamped before the archive check, so quick-touch timing covers any
        /// touch. For draggable items the order is: detach from the parent, reset water and
        /// forceStand, switch the colliders to triggers, record the pointer offset, then start
        /// zoom, lift, rotation, effect and sounds.
        /// </summary>
        public virtual void TouchDown(TouchEventData touchEventData)
        {
            touchDownTime = Time.realtimeSinceStartup;
            if (archiveData == null)
            {
                return;
            }
            // Leftover contacts are dropped and any running motion stops, so a fall in progress is
            // interrupted by the grab.
            ClearColls();
            moveAnimType = MoveAnimType.Static;
            PlayClickSound();
            if (itemData.canDrag)
            {
                isDrag = true;
                if (parentItem != null)
                {
                    // ReleaseAttachItem moves the item to scene layer 0 so it can be moved alone.
                    // Its own children stay attached to it.
                    parentItem.ReleaseAttachItem(this);
                }
                ResetComponentState();
                InWater(false, 0);
                forceStand = false;
                // A drag that starts inside the SB area does not follow the pointer until
                // TouchMove reports it outside.
                isInSBArea = touchEventData.inSBArea;

                dragIndex = GenarateDragIndex();
                SetComponentTriggerEnabled(true);
                SetCollilderTriggerEnabled(true);
                lastTouchPoint = touchEventData.curPos;
                // Keeps the grab point, so the item stays at the same offset from the pointer
                // until LateUpdateDragMoveAnim shifts it.
                dragDifVal = (Vector2)transform.position - touchEventData.curPos;
                originalDifValX = dragDifVal.x;
                originalDifValY = dragDifVal.y;
                dragPosition = touchEventData.curPos;	
                ZoomIn();
                MoveUp();
                PlayDragRotateAnim(false);
                PlayDragEffect(-0.0004f,0);
                PlayDragSound();
                Singleton<AudioManager>.Instance.PlaySound("sound_drag");
            }
        }

        /// <summary>
        /// Spawns the itemData.dragEfc effect under the model's DragEfc child on the first drag and
        /// reuses it afterwards. sortType 1 places it just in front of the front thickness, 2 just
        /// behind the back thickness, and any other value at z. UpdateFrontDepth and
        /// UpdateBackDepth keep types 1 and 2 in step when the thickness changes.
        /// </summary>
        protected virtual void PlayDragEffect(float z=-0.0004f,int sortType=0)
        {
            if (!string.IsNullOrEmpty(itemData.dragEfc))
            {
                if (dragEfc==null)
                {
                    Transform efcParent = model.Find("DragEfc");
                    if (efcParent != null)
                    {
                        dragEfcSortType = sortType;
                        dragEfcZ = z;
                        dragEfc = Singleton<GamePoolManager>.Instance.Spawn(PathConst.EFFECT + itemData.dragEfc);
                        if (dragEfc != null)
                        {
                            dragEfc.SetParent(efcParent);
                            dragEfc.localPosition = Vector3.zero;
                            dragEfc.localScale = Vector3.one;
                            dragEfc.localEulerAngles = Vector3.zero;
                            if (sortType == 1)
                            {
                                XHTransform.SetLocalZ(dragEfc, -depthSystem.frontThickness - 0.0005f + dragEfcZ);
                            }
                            else if (sortType == 2)
                            {
                                XHTransform.SetLocalZ(dragEfc, depthSystem.backThickness + 0.0005f + dragEfcZ);
                            }
                            else
                            {
                                XHTransform.SetLocalZ(dragEfc, dragEfcZ);
                            }
                        }
                    }
                }
                // Looping is turned back on every drag, including when the effect already exists.
                SetEffectLoop(dragEfc, true);
            }
        }

        /// <summary>
        /// Only turns looping off. The pooled effect stays attached.
        /// </summary>
        protected virtual void StopDragEffect()
        {
            SetEffectLoop(dragEfc, false);
        }

        /// <summary>
        /// Picks one configured clip at random. Random.Range with int bounds excludes the upper
        /// bound, so every index is valid.
        /// </summary>
        public virtual void PlayClickSound()
        {
            if (itemData.clickSound != null)
            {
                Singleton<AudioManager>.Instance.PlaySound(itemData.clickSound[UnityEngine.Random.Range(0, itemData.clickSound.Length)]);
            }
        }

        public virtual void PlayQuicklyClickSound()
        {
            if (itemData.quicklyClickSound != null)
            {
                Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[UnityEngine.Random.Range(0, itemData.quicklyClickSound.Length)]);
            }
        }

        protected void PlayAudio(string name, bool isLoop = true)
        {
            if (!string.IsNullOrEmpty(name))
            {
                Singleton<AudioManager>.Instance.PlayAudio(name, isLoop, GetAudioPlayer());
            }
        }

        /// <summary>
        /// Loops through the item's own audio player. StopDragSound removes that player, and
        /// GetAudioPlayer makes a new one the next time.
        /// </summary>
        protected virtual void PlayDragSound()
        {
            if (itemData.dragSound != null)
            {
                Singleton<AudioManager>.Instance.PlayAudio(itemData.dragSound[UnityEngine.Random.Range(0, itemData.dragSound.Length)], true, GetAudioPlayer());
            }
        }

        protected virtual void StopDragSound()
        {
            if (itemData.dragSound != null)
            {
                RemoveAudioPlayer();
            }
        }

        /// <summary>
        /// Turning looping off lets running particles finish on their own. Turning it on also
        /// restarts playback.
        /// </summary>
        protected void SetEffectLoop(Transform efc, bool val)
        {
            if (efc != null)
            {
                ParticleSystem[] particleSystems = efc.GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < particleSystems.Length; i++)
                {
                    ParticleSystem.MainModule mainModule = particleSystems[i].main;
                    mainModule.loop = val;
                    if (val)
                    {
                        particleSystems[i].Play();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless the state changes. Starting a dive without float slows an ongoing
        /// fall to 5% of its acceleration. A dive with float centres the bob on the archived y with
        /// range 0.2. When updatePosition is false the phase starts at π, where sin is 0, so the
        /// item starts at floatY. Any other case clears all float values.
        /// </summary>
        public void IsDiving(bool val, string efcName, bool needFloat, bool updatePosition)
        {
            if (isDiving == val)
            {
                return;
            }
            isDiving = val;
            isDivingFloat = needFloat;
            if (isDiving)
            {
                AddBubbleEfc(efcName);
                if (!needFloat && accSpeedY != 0)
                {
                    accSpeedY *= 0.05f;
                    moveYInitV = 1;
                }
            }
            else
            {
                RemoveBubbleEfc();
            }
            if (isDiving && needFloat)
            {
                waterHeight = archiveData.y;
                floatY = waterHeight;
                floatRange = 0.2f;
                if (!updatePosition)
                {
                    floatValue = Mathf.PI;
                }
            }
            else
            {
                waterHeight = 0;
                floatY = 0;
                floatRange = 0;
                floatValue = 0;
            }
        }

        protected virtual void AddBubbleEfc(string efcName)
        {

        }

        protected virtual void RemoveBubbleEfc()
        {

        }

        public void InWater(bool val, float newWaterHeight, bool needWaterLine = true)
        {
            if (inWater == val)
            {
                return;
            }
            inWater = val;
            waterHeight = newWaterHeight;
            if (inWater)
            {
                ChangeShader(ShaderType.Water);
                SetShaderWaterHeight(waterHeight);
                if (needWaterLine)
                {
                    if (ParentIsWater())
                    {
                        AddWaterLine();
                    }
                }
                // While in water, the archived y becomes the water height.
                archiveData.y = waterHeight;
            }
            else
            {
                ChangeShader(ShaderType.Default);
                RemoveWaterLine();
                floatValue = 0;
                floatY = 0;
                floatRange = 0;
                waterHeight = 0;
            }
            // Propagates to every child, so a whole stack switches shader and water height
            // together.
            for (int i = 0; i < childItems.Count; i++)
            {
                childItems[i].InWater(val, waterHeight);
            }
        }

        /// <summary>
        /// True only while inWater and the direct parent is scriptType 40, the type that CheckWater
        /// casts to WaterItem.
        /// </summary>
        public bool ParentIsWater()
        {
            if (inWater)
            {
                if (parentItem != null)
                {
                    if (parentItem.itemData.scriptType == 40)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// For dontPutOtherScene items whose parent is scriptType 1, it stores the parent index,
        /// attach type and depth type before detaching. PackBasicData saves them under keys 69 to
        /// 71, and ResetState reattaches the item after loading.
        /// </summary>
        public void CheckCanPutOtherScene()
        {
            if (itemData.dontPutOtherScene)
            {
                if (parentItem != null)
                {
                    if (parentItem.itemData.scriptType == 1)
                    {
                        putParentItemIndex = parentItem.archiveData.index;
                        putParentItemAttachType = (int)attachType;
                        putParentItemDepthType = (int)depthSystem.depthType;
                        parentItem.ReleaseAttachItem(this);
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the parent chain and returns true at the first scriptType 1 ancestor.
        /// </summary>
        public bool ParentIsCharacter()
        {
            if (parentItem != null)
            {
                if (parentItem.itemData.scriptType == 1)
                {
                    return true;
                }
                else
                {
                    return parentItem.ParentIsCharacter();
                }
            }
            return false;
        }

        /// <summary>
        /// Depth-first over all descendants. A single item with canDestroy false anywhere below
        /// protects the whole stack in CanDestory.
        /// </summary>
        public bool ChildsContainDontDestory()
        {
            if (childItems != null)
            {
                for (int i = 0; i < childItems.Count; i++)
                {
                    BaseItem child = childItems[i];
                    if (child != null)
                    {
                        if (!child.itemData.canDestroy || child.ChildsContainDontDestory())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Depth-first over all descendants, returning true at the first scriptType 1 item.
        /// </summary>
        public bool ChildsContainCharacter()
        {
            if (childItems != null)
            {
                for (int i = 0; i < childItems.Count; i++)
                {
                    BaseItem child = childItems[i];
                    if (child != null)
                    {
                        if (child.itemData.scriptType == 1 || child.ChildsContainCharacter())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Swaps only within two known pairs: Sprites/Lit with Sprites/WaterLit, and
        /// Sprites/FillLit with Sprites/WaterFillLit. Sprites using other shaders are left alone.
        /// Reading Renderer.material gives each renderer its own material instance, so the swap
        /// stays with this item.
        /// </summary>
        private void ChangeShader(ShaderType shaderType)
        {
            if (sprites != null)
            {
                for (int i = 0; i < sprites.Length; i++)
                {
                    string spriteShaderName = sprites[i].material.shader.name;
                    if (shaderType == ShaderType.Default)
                    {
                        if (spriteShaderName.Equals("Sprites/WaterLit"))
                        {
                            sprites[i].material.shader = Singleton<AssetBundleManager>.Instance.GetShader("Sprites/Lit");
                        }
                        else if (spriteShaderName.Equals("Sprites/WaterFillLit"))
                        {
                            sprites[i].material.shader = Singleton<AssetBundleManager>.Instance.GetShader("Sprites/FillLit");
                        }
                    }
                    else
                    {
                        if (shaderType == ShaderType.Water)
                        {
                            if (spriteShaderName.Equals("Sprites/Lit"))
                            {
                                sprites[i].material.shader = Singleton<AssetBundleManager>.Instance.GetShader("Sprites/WaterLit");
                            }
                            else if (spriteShaderName.Equals("Sprites/FillLit"))
                            {
                                sprites[i].material.shader = Singleton<AssetBundleManager>.Instance.GetShader("Sprites/WaterFillLit");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Feeds _WaterHeight to every sprite material of the item.
        /// </summary>
        protected void SetShaderWaterHeight(float val)
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].material.SetFloat("_WaterHeight", val);
            }
        }

        /// <summary>
        /// Creates one wave line for floatType 0 or 2 and sizes it with CalculateWaterLineScale.
        /// floatType 1 items get none.
        /// </summary>
        protected virtual void AddWaterLine()
        {
            if (waterLine == null)
            {
                if (itemData.floatType == 0 || itemData.floatType == 2)
                {
                    waterLine = Singleton<GamePoolManager>.Instance.Spawn(PathConst.EFFECT + "efc_water_wave");
                    waterLine.position = new Vector3(archiveData.x, waterHeight);
                    waterLine.localScale = new Vector3(CalculateWaterLineScale(), 1, 1);
                }
            }
        }

        /// <summary>
        /// Keeps the wave line at the item's x and at waterHeight. ResetState calls it after moving
        /// an item that is in water.
        /// </summary>
        private void UpdateWaterLine()
        {
            if (waterLine != null)
            {
                waterLine.position = new Vector3(transform.position.x, waterHeight);
            }
        }

        /// <summary>
        /// Uses the collider extent that lies along the water: its width when the resting angle is
        /// 0, its height otherwise. The factor itemData.scale / local scale removes the drag zoom
        /// from the lossy scale. A collider width of 2 at unzoomed scale 1 gives 2 × 1.44 = 2.88.
        /// </summary>
        private float CalculateWaterLineScale()
        {
            if (coll != null)
            {
                if (CalculateAngle() == 0)
                {
                    float scaleX = coll.transform.lossyScale.x * (itemData.scale / GetLocalScale().x);
                    return coll.size.x * scaleX * 1.44f;
                }
                else
                {
                    float scaleY = coll.transform.lossyScale.y * (itemData.scale / GetLocalScale().y);
                    return coll.size.y * scaleY * 1.44f;
                }
            }
            return 0;
        }

        public bool IsStatic()
        {
            return moveAnimType == MoveAnimType.Static;
        }

        private void RemoveWaterLine()
        {
            if (waterLine != null)
            {

                Singleton<GamePoolManager>.Instance.Despawn(waterLine);
                waterLine = null;
            }
        }

        protected virtual void ResetComponentState()
        {

        }

        /// <summary>
        /// Hooks for subclasses with their own trigger components. TouchDown enables them and
        /// TouchUp disables them.
        /// </summary>
        protected virtual void SetComponentTriggerEnabled(bool val)
        {

        }

        /// <summary>
        /// Targets the drag angle when picked up and the resting angle from CalculateAngle when put
        /// back. Beyond ±60° the model is shifted by half the collider width; otherwise it returns
        /// to its original offset. With size.x 2 and offset.x 0.1, the target is 0.9 above 60° and
        /// -1.1 below -60°.
        /// </summary>
        public virtual void PlayDragRotateAnim(bool isBack)
        {
            int angle = 0;
            if (isBack)
            {
                angle = CalculateAngle();
            }
            else
            {
                angle = itemData.dragAngle;
            }
            RotateToAngle(angle);
            if (coll != null)
            {
                if (angle > 60)
                {
                    CalculateModelOffset(true);
                }
                else if (angle < -60)
                {
                    CalculateModelOffset(false);
                }
                else
                {
                    targetModelOffsetX = originalModelOffsetX;
                    targetModelOffsetY = originalModelOffsetY;
                }
            }
        }

        /// <summary>
        /// The current angle comes from localRotation in the range 0 to 360, so a negative target
        /// always starts the animation. LateUpdateRotateAnim then snaps at once if both point the
        /// same way.
        /// </summary>
        public void RotateToAngle(float angle)
        {
            targetAngle = angle;
            curAngle = GetLocalRotation().eulerAngles.z;
            if (curAngle != targetAngle)
            {
                rotateAnimType = RotateAnimType.Rotation;
            }
            else
            {
                rotateAnimType = RotateAnimType.Static;
            }
        }

        /// <summary>
        /// Runs after load. A saved putParentItemIndex reattaches the item to that parent unless
        /// the parent's archived layer is 9, and the saved link is cleared either way. The angle is
        /// then snapped. When resetPlace was saved, the local position is restored; items in water
        /// keep their archived y and only move their wave line.
        /// </summary>
        public virtual void ResetState()
        {
            if (archiveData.putParentItemIndex > 0)
            {
                BaseItem item = Singleton<Scene>.Instance.GetItem(archiveData.putParentItemIndex);
                if (item != null)
                {
                    if (item.archiveData.layer != 9)
                    {
                        item.AttachItem(this, (DepthType)archiveData.putParentItemDepthType, (AttachType)archiveData.putParentItemAttachType, true);
                    }
                }
                archiveData.putParentItemIndex = 0;
                archiveData.putParentItemAttachType = 0;
                archiveData.putParentItemDepthType = 0;
            }
            ResetAngle();
            if (archiveData.resetPlace)
            {
                XHTransform.SetLocalXY(transform, archiveData.placeX, archiveData.placeY);
                if (!inWater)
                {
                    SetArchiveDataPosition(transform.position);
                }
                else
                {
                    UpdateWaterLine();
                }
            }
        }

        /// <summary>
        /// Applies the resting angle at once, without animating. For angles beyond ±60° the model's
        /// x offset snaps to its target. The y offset is only targeted, so LatedUpdateModelMoveAnim
        /// moves it over the following frames.
        /// </summary>
        public void ResetAngle()
        {
            float angle = CalculateAngle();
            SetLocalRotation(new Vector3(0, 0, angle));
            if (angle > 60)
            {
                CalculateModelOffset(true);
            }
            else if (angle < -60)
            {
                CalculateModelOffset(false);
            }
            else
            {
                return;
            }
            curModelOffsetX = targetModelOffsetX;
            XHTransform.SetLocalX(model, curModelOffsetX);
        }

        /// <summary>
        /// y = floatY + floatRange·sin(floatValue). For example, floatY 1, range 0.1 and phase π/2
        /// give 1.1.
        /// </summary>
        private void ResetFloatPosition()
        {
            SetPosition(transform.position.x, floatY + floatRange * Mathf.Sin(floatValue));
        }

        /// <summary>
        /// Priority order: forceStand gives 0. Next, a parent with clrChildAngle forces its
        /// childAngle. Next comes the angle configured for the hand, face or head attach type.
        /// Otherwise the first matching parent type applies, falling back to normalAngle.
        /// </summary>
        protected virtual int CalculateAngle()
        {
            if (forceStand)
            {
                return 0;
            }
            if (parentItem != null)
            {
                if (parentItem.itemData.clrChildAngle)
                {
                    return parentItem.itemData.childAngle;
                }
                if (attachType == AttachType.LeftHandTake || attachType == AttachType.RightHandTake)
                {
                    return itemData.holdAngle;
                }
                else if (attachType == AttachType.PutFace)
                {
                    return itemData.putFaceAngle;
                }
                else if (attachType == AttachType.PutHead)
                {
                    return itemData.putHeadAngle;
                }
                else if (attachType == AttachType.PutLeftHand || attachType == AttachType.PutRightHand)
                {
                    return itemData.putHandAngle;
                }
                else
                {
                    // parentAngleTyes[i] pairs with parentAngles[i]. The first i whose type
                    // appears in the parent's canPlaceTypes wins.
                    if (parentItem.itemData.canPlaceTypes != null)
                    {
                        if (itemData.parentAngleTyes != null)
                        {
                            for (int i = 0; i < itemData.parentAngleTyes.Length; i++)
                            {
                                int parentAngleType = itemData.parentAngleTyes[i];
                                for (int j = 0; j < parentItem.itemData.canPlaceTypes.Length; j++)
                                {
                                    if (parentItem.itemData.canPlaceTypes[j] == parentAngleType)
                                    {
                                        return itemData.parentAngles[i];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return itemData.normalAngle;
        }

        /// <summary>
        /// Starts the offset animation only when there is something to move: a positive drag offset
        /// or a horizontal grab offset to remove.
        /// </summary>
        private void MoveUp()
        {
            if (itemData.dragX > 0 || itemData.dragY > 0 || originalDifValX != 0)
            {
                dragMoveUpTime = 0;
                dragMoveAnimType = DragMoveAnimType.MoveUp;
            }
        }

        /// <summary>
        /// Switches direction without resetting zoomTime, so a zoom that reverses mid-way stays
        /// smooth.
        /// </summary>
        private void ZoomIn()
        {
            if (zoomAnimType != ZoomAnimType.ZoomIn)
            {
                zoomAnimType = ZoomAnimType.ZoomIn;
            }
        }

        private void ZoomOut()
        {
            if (zoomAnimType != ZoomAnimType.ZoomOut)
            {
                zoomAnimType = ZoomAnimType.ZoomOut;
            }
        }

        /// <summary>
        /// isInSBArea is stored first so that the drag follow pauses while the pointer is in that
        /// area. With canFlip, moving more than 0.2 horizontally since the last sample turns the
        /// item: moving left faces back and moving right faces front. lastTouchPoint updates on
        /// every move, so slow drags never flip.
        /// </summary>
        public virtual void TouchMove(TouchEventData touchEventData)
        {
            isInSBArea = touchEventData.inSBArea;
            if (touchEventData.inSBArea)
            {
                return;
            }
            if (isDrag)
            {
                if (itemData.canFlip)
                {
                    moveSpeedX = lastTouchPoint.x - touchEventData.curPos.x;
                    if (moveSpeedX > 0.2f)
                    {
                        FlipHorizontal(false);
                    }
                    else if (moveSpeedX < -0.2f)
                    {
                        FlipHorizontal(true);
                    }
                    lastTouchPoint = touchEventData.curPos;
                }
                dragPosition = touchEventData.curPos;
            }
        }

        public virtual void TriggerTouchUpEvent()
        {

        }

        /// <summary>
        /// A release within 0.2 s of the previous release counts as a double touch, and a release
        /// within 0.1 s of touch-down counts as a quick touch. Both can fire on the same release.
        /// </summary>
        public virtual void TouchUp(TouchEventData touchEventData)
        {
            if (Time.realtimeSinceStartup - lastTouchUpTime < DRAG_MOVE_UP_ANIM_TIME)
            {
                DoubleTouch(touchEventData);
            }
            if (Time.realtimeSinceStartup - touchDownTime < 0.1f)
            {
                QuicklyTouch(touchEventData);
            }
            lastTouchUpTime = Time.realtimeSinceStartup;
            if (isDrag)
            {
                isDrag = false;
                ZoomOut();
                if (!touchEventData.inSBArea)
                {
                    // Sorting gives contacts with collForceFront first, then lower z, so
                    // CheckColls tries them in that order.
                    SortCollList(itemColls);
                    SortCollList(itemCompColls);
                    SortCollList(platformColls);
                    CheckColls();
                }
                // CheckColls may have started a destroy tween just above. In that case the item is
                // not rotated back.
                if (!isDestroy)
                {
                    PlayDragRotateAnim(true);
                }
                SetComponentTriggerEnabled(false);
                SetCollilderTriggerEnabled(false);
                depthSystem.SortBaseNode();
                StopDragEffect();
                StopDragSound();
            }
            // Contacts are cleared on every release, drag or not, so none carry over to the next
            // touch.
            ClearColls();
        }

        /// <summary>
        /// Places an item without a drag, for example a compose result. With needCheckPlatform it
        /// first tries item platforms at the point, found by a zero-direction ray on layer 11, with
        /// the same sort and rules as a drop. Otherwise it falls onto the first layer 8 surface
        /// that CheckPlatform finds and joins scene layer 0. If none is found, nothing happens.
        /// </summary>
        public void DropDown(Vector3 position, bool needCheckPlatform = false)
        {
            if (needCheckPlatform)
            {
                RaycastHit2D[] hits = Physics2D.RaycastAll(position, Vector2.zero, 15, 1 << 11);
                List<ColliderData> datas = new List<ColliderData>();
                for (int i = 0; i < hits.Length; i++)
                {
                    BaseItem thatItem = hits[i].collider.transform.parent.parent.GetComponent<BaseItem>();
                    if (thatItem != null)
                    {
                        if (!ContainsItemColl(null, null, hits[i].collider, datas))
                        {
                            datas.Add(new ColliderData(hits[i].collider, thatItem));
                        }
                    }
                }
                SortCollList(datas);
                if (CheckPlatforms(datas))
                {
                    depthSystem.baseNode.SortSelf();
                    PlayDragRotateAnim(true);
                    return;
                }
            }
            PlacePointData point = CheckPlatform(position, 8, null, false, true, itemData.normalAngle);
            if (point.result)
            {
                FreeFall(transform.position, point.position);
                Singleton<Scene>.Instance.AttachItemToLayer(this, 0);
                depthSystem.baseNode.SortSelf();
                PlayDragRotateAnim(true);
            }
        }

        public virtual void QuicklyTouch(TouchEventData touchEventData)
        {
            
            PlayQuicklyClickSound();
        }

        public virtual void DoubleTouch(TouchEventData touchEventData)
        {
            
        }

        public virtual void TouchUpOnSameItem(TouchEventData touchEventData)
        {
            
        }

        /// <summary>
        /// Recurses so that every descendant stores its current world position in its archive.
        /// </summary>
        public void ResetAllArchiveDataPosition()
        {
            ResetArchiveDataPosition();
            for (int i = 0; i < childItems.Count; i++)
            {
                if (childItems[i] != null)
                {
                    childItems[i].ResetAllArchiveDataPosition();
                }
            }
        }

        public void ResetArchiveDataPosition()
        {
            SetArchiveDataPosition(transform.position);
        }

        public void SetArchiveDataPosition(Vector2 point)
        {
            archiveData.x = point.x;
            archiveData.y = point.y;
        }

        protected void UpdateNodes()
        {

        }

        /// <summary>
        /// 检测碰撞体
        /// </summary>
		protected virtual void CheckColls()
        {
            // Tries destinations in a fixed order and stops at the first that works. The order is:
            // subclass pre-check, a mouth that eats it, face, head, body, hand, holding in a hand,
            // a destroyer, item platforms, water, composing, subclass post-check, then the ground.
            // Because TouchUp sorted the lists, the first matching contact of each kind wins.
            if (ScriptCheckCollsStart())
            {
                return;
            }

            if (CanEat())
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ColliderData data = itemCompColls[i];
                    if (data != null)
                    {
                        if (data.trigger != null)
                        {
                            if (data.trigger.type == ItemComponentTrigger.Type.Mouth)
                            {
                                if (data.trigger.owner != null)
                                {
                                    // The owner eats the item first, then BeEaten removes it
                                    // through the game.remove_item event.
                                    if (data.trigger.owner.CanEatThings())
                                    {
                                        data.trigger.owner.EatThings(this);
                                        BeEaten(data.trigger.owner);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (CanPlaceInFace())
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ColliderData data = itemCompColls[i];
                    if (data != null)
                    {
                        if (data.trigger != null)
                        {
                            if (data.trigger.type == ItemComponentTrigger.Type.Face)
                            {
                                if (data.trigger.OnAttachItem != null)
                                {
                                    if (data.trigger.owner.CanPutFace())
                                    {
                                        // OnAttachItem performs the attachment and returns the
                                        // target transform. A null result means it refused, and
                                        // the search goes on.
                                        moveToTrans = data.trigger.OnAttachItem(this, data.trigger);
                                        if (moveToTrans != null)
                                        {
                                            MoveToLocalPosition(new Vector2(itemData.putFaceX, itemData.putFaceY));
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (CanPlaceInHead())
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ColliderData data = itemCompColls[i];
                    if (data != null)
                    {
                        if (data.trigger != null)
                        {
                            if (data.trigger.owner != null)
                            {
                                if (data.trigger.type == ItemComponentTrigger.Type.Head)
                                {
                                    if (data.trigger.OnAttachItem != null)
                                    {
                                        if (data.trigger.owner.CanPutHead(this))
                                        {
                                            moveToTrans = data.trigger.OnAttachItem(this, data.trigger);
                                            if (moveToTrans != null)
                                            {
                                                // Owners of scriptType 220 take head items at local
                                                // y 0 instead of putHeadY.
                                                if (data.trigger.owner.itemData.scriptType == 220)
                                                {
                                                    MoveToLocalPosition(new Vector2(itemData.putHeadX, 0));
                                                }
                                                else
                                                {
                                                    MoveToLocalPosition(new Vector2(itemData.putHeadX, itemData.putHeadY));
                                                }
                                                
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (CanPlaceInBody())
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ColliderData data = itemCompColls[i];
                    if (data != null)
                    {
                        if (data.trigger != null)
                        {
                            if (data.trigger.type == ItemComponentTrigger.Type.Body)
                            {
                                if (data.trigger.OnAttachItem != null)
                                {
                                    if (data.trigger.owner.CanPutBody())
                                    {
                                        moveToTrans = data.trigger.OnAttachItem(this, data.trigger);
                                        if (moveToTrans != null)
                                        {
                                            MoveToLocalPosition(new Vector2(itemData.putBodyX, itemData.putBodyY));
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (CanPlaceInHand())
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ColliderData data = itemCompColls[i];
                    if (data != null)
                    {
                        if (data.trigger != null)
                        {
                            if (data.trigger.type == ItemComponentTrigger.Type.LeftHand || data.trigger.type == ItemComponentTrigger.Type.RightHand)
                            {
                                if (data.trigger.OnAttachItem != null)
                                {
                                    if (data.trigger.owner.CanPutHand())
                                    {
                                        moveToTrans = data.trigger.OnAttachItem(this, data.trigger);
                                        if (moveToTrans != null)
                                        {
                                            MoveToLocalPosition(new Vector2(itemData.putHandX, itemData.putHandY));
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (CanHoldInHand())
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ColliderData data = itemCompColls[i];
                    if (data != null)
                    {
                        if (data.trigger != null)
                        {
                            // Triggers owned by one of this item's own descendants are skipped, so
                            // an item cannot be held by a hand it is carrying.
                            if (!ContainsChild(data.trigger.owner))
                            {
                                if (data.trigger.type == ItemComponentTrigger.Type.LeftHand || data.trigger.type == ItemComponentTrigger.Type.RightHand)
                                {
                                    if (data.trigger.OnAttachItem != null)
                                    {
                                        moveToTrans = data.trigger.OnAttachItem(this, data.trigger);
                                        if (moveToTrans != null)
                                        {
                                            MoveToLocalPosition(new Vector2(itemData.holdX, itemData.holdY));
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The first contacted item that accepts this one as destroyable takes it. isDestroy is
            // set and the item attaches in front as Place. Over 0.35 s it then shrinks to 0.2 and
            // jumps onto the destroyer's DestroyPoint. When the jump ends, the destroyer shakes
            // and the item is removed by event.
            if (CanDestory())
            {
                for (int i = 0; i < itemColls.Count; i++)
                {
                    if (itemColls[i]==null)
                    {
                        continue;
                    }
                    BaseItem thatItem = itemColls[i].item;
                    if (thatItem != null)
                    {
                        if (thatItem.CanDestroyItem(this))
                        {
                            isDestroy = true;
                            SetColliderEnabled(true);
                            thatItem.AttachItem(this, DepthType.Front, AttachType.Place, false);
                            transform.DOScale(new Vector3(0.2f, 0.2f, 1f), 0.35f);
                            transform.DOJump(thatItem.GetDestroyPoint().position + new Vector3(0, 0, -0.001f), 0.6f, 1, 0.35f).onComplete = delegate ()
                            {
                                thatItem.PlayDestroyShakeAnim();
                                Singleton<AudioManager>.Instance.PlaySound("sound_destroy_1");
                                GlobalEventSystem.Fire(new BaseEvent("game.remove_item", archiveData.index));
                            };
                            return;
                        }
                    }
                }
            }
            // Item platforms are tried before water, and water before composing.
            if (CheckPlatforms(platformColls))
            {
                return;
            }
            if (CheckWater(platformColls))
            {
                return;
            }
            // Composing needs this item to have no children, and the other item to have none and
            // no parent. A composeData entry matches id1 and id2 in either order. The other item
            // is swapped for id3, which drops into place, and this item is removed. The search
            // stops at the first matching entry even if the swap returned null.
            if (itemData.composeData != null)
            {
                if (childItems.Count <= 0)
                {
                    for (int i = 0; i < itemColls.Count; i++)
                    {
                        if (itemColls[i]==null)
                        {
                            continue;
                        }
                        BaseItem thatItem = itemColls[i].item;
                        if ((thatItem != null) && (thatItem.parentItem == null) && (thatItem.childItems.Count <= 0))
                        {
                            for (int j = 0; j < itemData.composeData.Count; j++)
                            {
                                if ((itemData.composeData[j].id1.Equals(itemData.id) && itemData.composeData[j].id2.Equals(thatItem.itemData.id)) 
                                    || (itemData.composeData[j].id2.Equals(itemData.id) && itemData.composeData[j].id1.Equals(thatItem.itemData.id)))
                                {
                                    BaseItem composeResult = Singleton<Scene>.Instance.ChangeItem(thatItem, itemData.composeData[j].id3);
                                    if (composeResult != null)
                                    {
                                        composeResult.DropDown(thatItem.transform.position, true);
                                        GlobalEventSystem.Fire(new BaseEvent("game.remove_item", archiveData.index));
                                        Singleton<AudioManager>.Instance.PlaySound("sound_explode");
                                        Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", composeResult.transform.position + new Vector3(0, 0.4f, -0.0004f), 1f);
                                        Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", composeResult.transform.position + new Vector3(0, 0.4f, -0.0004f), 3f);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            if (ScriptCheckCollsEnd())
            {
                return;
            }
            // Last resort: fall onto the first layer 8 collider reachable from the item. If none
            // is found, the item stays where it was released, an error is logged, and it still
            // moves to scene layer 0.
            PlacePointData point = CheckPlatform(transform.position, 8, null, false, true, itemData.normalAngle);
            if ((point != null) && (point.result))
            {
                FreeFall(transform.position, point.position);
                Singleton<Scene>.Instance.AttachItemToLayer(this, 0);
                return;
            }
            UnityEngine.Debug.LogError("物品未找到可以放置的地表" + itemData.id + " 地图ID：" + Singleton<Scene>.Instance.GetMapId() + " 位置：" + transform.position);
            SetArchiveDataPosition(transform.position);
            Singleton<Scene>.Instance.AttachItemToLayer(this, 0);
        }

        /// <summary>
        /// Walks the platform contacts in sorted order. placeAttachType 1 platforms take one item
        /// at their place point after CanPlaceItem and CanPlaceOnPoint. The item attaches as
        /// PlacePoint and falls to that point, lowered by COAT_HANGER_Y for type 3. Other platforms
        /// attach the item as Place after a ray finds a surface on that platform, looking only
        /// downward when checkDirType is 0.
        /// </summary>
        private bool CheckPlatforms(List<ColliderData> platforms)
        {
            for (int i = 0; i < platforms.Count; i++)
            {
                ColliderData platformData = platforms[i];
                if (platformData != null)
                {
                    if (platformData.item != null)
                    {
                        BaseItem platformItem = platformData.item;
                        if (!platformItem.CanAttatchItem())
                        {
                            continue;
                        }
                        if (!CanPlaceOnItem(platformItem))
                        {
                            continue;
                        }
                        if (platformItem.itemData.placeAttachType == 1)
                        {
                            if (platformItem.CanPlaceOnPoint(this))
                            {
                                if (PlaceOnPlatform(platformItem, platformData.coll.transform, true, false))
                                {
                                    if (platformItem.AttachItem(this, (DepthType)platformItem.itemData.placeSortType, AttachType.PlacePoint, false))
                                    {
                                        if (platformItem.itemData.type == 3)//小衣架
                                        {
                                            FreeFall(transform.position, platformItem.GetPlacePoint().position + new Vector3(0, COAT_HANGER_Y, 0));
                                        }
                                        else
                                        {
                                            FreeFall(transform.position, platformItem.GetPlacePoint().position);
                                        }
                                        return true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (platformItem.CanPlaceOnPlatform(this))
                            {
                                if (PlaceOnPlatform(platformItem, platformData.coll.transform, false, platformItem.itemData.checkDirType == 0))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        private bool CanDestory()
        {
            if (ChildsContainDontDestory())
            {
                return false;
            }
            return itemData.canDestroy;
        }

        /// <summary>
        /// scriptType 40 platforms are left to CheckWater. An item cannot go onto its own
        /// descendant, which would make the parent chain a loop. A placeAmount above 0 caps the
        /// child count, so 2 refuses a third item.
        /// </summary>
        protected virtual bool CanPlaceOnItem(BaseItem item)
        {
            if (item.itemData.scriptType == 40)
            {
                return false;
            }
            if (ContainsChild(item))
            {
                return false;
            }
            if (item.itemData.placeAmount > 0 && item.childItems.Count >= item.itemData.placeAmount)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For scriptType 40 contacts that pass CanPlaceOnPlatform and WaterItem.CanPlaceItem, it
        /// looks for a layer 10 surface under that platform. On a hit it sets up floating at that
        /// point, stores the point as archived position and water height, and attaches the item as
        /// Place.
        /// </summary>
        private bool CheckWater(List<ColliderData> platforms)
        {
            for (int i = 0; i < platforms.Count; i++)
            {
                ColliderData platformData = platforms[i];
                if (platformData != null)
                {
                    if (platformData.item != null)
                    {
                        BaseItem platformItem = platformData.item;
                        if (platformItem.itemData.scriptType == 40)
                        {
                            if (!platformItem.CanPlaceOnPlatform(this))
                            {
                                continue;
                            }
                            WaterItem water = (WaterItem)platformItem;
                            if (!water.CanPlaceItem(this))
                            {
                                continue;
                            }
                            float placeAngle = CalculatePlaceAngle(platformItem);
                            PlacePointData point = CheckPlatform(transform.position, 10, platformData.coll.transform, platformItem.itemData.checkDirType == 0, true, placeAngle);
                            if (point.result)
                            {
                                CalculateFloatData(platformItem, point.position, placeAngle, false);
                                SetArchiveDataPosition(point.position);
                                waterHeight = archiveData.y;
                                platformItem.AttachItem(this, (DepthType)platformItem.itemData.placeSortType, AttachType.Place, false);
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        public virtual bool CanAttatchItem()
        {
            return true;
        }

        public virtual bool CanEat()
        {
            return itemData.canEat;
        }

        public virtual void BeEaten(BaseItem item)
        {
            GlobalEventSystem.Fire(new BaseEvent("game.remove_item", archiveData.index));
        }

        public virtual bool CanEatThings()
        {
            return false;
        }

        public virtual void EatThings(BaseItem eatItem)
        {

        }

        /// <summary>
        /// Uses the collider extent that is vertical at the place angle: height at 0°, width
        /// otherwise. floatRange is 10% of that extent. floatType 1 items sink 1.1 extents below
        /// the surface unless the water's scriptParams contain NoUnderWater; other items sink
        /// itemData.floatRange extents. Height 1 with floatRange 0.3 on a surface at 2 floats at
        /// 1.7 ± 0.1. The fall has no rebound, and phase π starts the bob at its centre.
        /// </summary>
        private void CalculateFloatData(BaseItem waterItem, Vector2 position, float placeAngle, bool isMute)
        {
            if (placeAngle == 0)
            {
                float scaleY = coll.transform.lossyScale.y * (itemData.scale / GetLocalScale().y);
                float collHeight = coll.size.y * scaleY;
                floatRange = collHeight * 0.1f;
                if (!waterItem.itemData.scriptParams.Contains("NoUnderWater") && itemData.floatType == 1)
                {
                    floatY = position.y - collHeight * 1.1f;
                }
                else
                {
                    floatY = position.y - collHeight * itemData.floatRange;
                }
            }
            else
            {
                float scaleX = coll.transform.lossyScale.x * (itemData.scale / GetLocalScale().x);
                float collWidth = coll.size.x * scaleX;
                floatRange = collWidth * 0.1f;
                if (!waterItem.itemData.scriptParams.Contains("NoUnderWater") && itemData.floatType == 1)
                {
                    floatY = position.y - collWidth * 1.1f;
                }
                else
                {
                    floatY = position.y - collWidth * itemData.floatRange;
                }
            }
            FreeFall(transform.position, new Vector2(position.x, floatY), false);
            floatValue = Mathf.PI;
            isMuteInWater = isMute;
        }

        protected virtual bool ScriptCheckCollsStart()
        {
            return false;
        }

        protected virtual bool ScriptCheckCollsEnd()
        {
            return false;
        }

        /// <summary>
        /// Activates or deactivates the platform objects together with their child surfaces.
        /// SetPlatformColliderEnable only toggles the collider on each platform object.
        /// </summary>
        public void SetPlatformEnabled(bool val)
        {
            if (platforms != null)
            {
                for (int i = 0; i < platforms.Count; i++)
                {
                    platforms[i].gameObject.SetActive(val);
                }
            }
        }

        /// <summary>
        /// Recurses through SetChildsColliderEnabled, so the whole subtree is switched.
        /// </summary>
        public virtual void SetAllCollidersEnabled(bool val)
        {
            SetColliderEnabled(val);
            SetPlatformColliderEnable(val);
            SetChildsColliderEnabled(val);
        }

        public virtual void SetColliderEnabled(bool val)
        {
            if (coll != null)
            {
                coll.enabled = val;
            }
        }

        public void SetPlatformColliderEnable(bool val)
        {
            if (platforms != null)
            {
                for (int i = 0; i < platforms.Count; i++)
                {
                    Collider2D platform = platforms[i].GetComponent<Collider2D>();
                    if (platform != null)
                    {
                        platform.enabled = val;
                    }
                }
            }
        }

        public void SetChildsVisible(bool val)
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                BaseItem child = childItems[i];
                if (child != null)
                {
                    child.SetVisible(val);
                }
            }
        }

        public virtual void SetChildsColliderEnabled(bool val)
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                BaseItem child = childItems[i];
                if (child != null)
                {
                    child.SetAllCollidersEnabled(val);
                }
            }
        }

        /// <summary>
        /// Depth-first search of all descendants, not only direct children.
        /// </summary>
        public bool ContainsChild(BaseItem item)
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                if (childItems[i] == item)
                {
                    return true;
                }
                if (childItems[i].ContainsChild(item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Bubble sort that moves entries toward the front. Contacts whose item or an ancestor has
        /// collForceFront come first, and within each group lower collider z comes first. Entries
        /// with a missing item are never swapped. With no forced items, z values 0.3 and -0.1 end
        /// up ordered -0.1, 0.3.
        /// </summary>
        protected virtual void SortCollList(List<ColliderData> list)
        {
            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = list.Count - 1; j > i; j--)
                {
                    if (list[j] == null || list[j].item == null || list[j - 1] == null || list[j - 1].item == null)
                        continue;
                    if (list[j - 1] != null && list[j - 1].item != null && list[j - 1].item.CollNeedFront())
                    {
                        if (list[j] != null && list[j].item != null && list[j].item.CollNeedFront())
                        {
                            if (list[j - 1].coll.transform.position.z > list[j].coll.transform.position.z)
                            {
                                ColliderData temp = list[j];
                                list[j] = list[j - 1];
                                list[j - 1] = temp;
                            }
                        }
                    }
                    else
                    {
                        if ((list[j] != null && list[j].item != null && list[j].item.CollNeedFront()) || list[j - 1].coll.transform.position.z > list[j].coll.transform.position.z)
                        {
                            ColliderData temp = list[j];
                            list[j] = list[j - 1];
                            list[j - 1] = temp;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True if this item or any ancestor has collForceFront set.
        /// </summary>
        protected bool CollNeedFront()
        {
            if (itemData.collForceFront)
            {
                return true;
            }
            if (parentItem != null)
            {
                return parentItem.CollNeedFront();
            }
            return false;
        }

        /// <summary>
        /// With onlyCheckPlace it only answers CanPlaceItem. Otherwise it finds a surface point
        /// under platformTrans and falls there, with rebound unless placeAnimType is 1, then
        /// attaches as Place.
        /// </summary>
        private bool PlaceOnPlatform(BaseItem platform, Transform platformTrans, bool onlyCheckPlace, bool onlyCheckDown)
        {
            if (platform != null)
            {
                if (platform.CanPlaceItem(this))
                {
                    if (onlyCheckPlace)
                    {
                        return true;
                    }
                    else
                    {
                        PlacePointData point = CheckPlatform(transform.position, 10, platformTrans, onlyCheckDown, true, CalculatePlaceAngle(platform));
                        if (point.result)
                        {
                            FreeFall(transform.position, point.position, platform.itemData.placeAnimType != 1);
                            platform.AttachItem(this, (DepthType)platform.itemData.placeSortType, AttachType.Place, false);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts the item if any entry of canPlaceTypes matches. 6666 accepts everything, 0
        /// accepts any placeType other than NoPlace, 1024 accepts scriptType 1 items, and any other
        /// value needs an equal placeType. A null list accepts nothing.
        /// </summary>
        public virtual bool CanPlaceItem(BaseItem item)
        {
            if (itemData.canPlaceTypes != null)
            {
                for (int i = 0; i < itemData.canPlaceTypes.Length; i++)
                {
                    int type = itemData.canPlaceTypes[i];
                    if (type == 6666 || (type == 0 && item.itemData.placeType != PlaceType.NoPlace) || (type != 0 && type == item.itemData.placeType) || (type == 1024 && item.itemData.scriptType == 1))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The same parent-type match as CalculateAngle, done against a candidate parent before the
        /// item is attached to it.
        /// </summary>
        public float CalculatePlaceAngle(BaseItem parentItem)
        {
            if (itemData.parentAngleTyes != null)
            {
                for (int i = 0; i < itemData.parentAngleTyes.Length; i++)
                {
                    int parentAngleType = itemData.parentAngleTyes[i];
                    for (int j = 0; j < parentItem.itemData.canPlaceTypes.Length; j++)
                    {
                        if (parentItem.itemData.canPlaceTypes[j] == parentAngleType)
                        {
                            return itemData.parentAngles[i];
                        }
                    }
                }
            }
            return itemData.normalAngle;
        }

        public virtual void PlayDestroyShakeAnim()
        {

        }

        /// <summary>
        /// The layer 10 surface hit here sits three levels below its item: surface, Platform,
        /// Model, item. For the water case, CalculateFloatData also starts a silent fall to the
        /// float point before attaching.
        /// </summary>
        public void PutBackPlatform()
        {
            RaycastHit2D hit = Physics2D.Raycast(transform.position, Vector2.zero, 0, 1 << 10);
            if (hit.collider != null)
            {
                BaseItem platform = hit.collider.transform.parent.parent.parent.GetComponent<BaseItem>();
                if (platform != null)
                {
                    if (PlaceOnPlatform(platform, hit.transform, true, true))
                    {
                        if (platform.itemData.scriptType == 40)//放水槽需要设置浮动数据
                        {
                            waterHeight = archiveData.y;
                            CalculateFloatData(platform, transform.position, CalculatePlaceAngle(platform), true);
                            platform.AttachItem(this, (DepthType)platform.itemData.placeSortType, AttachType.Place, false);
                        }
                        else
                        {
                            platform.AttachItem(this, (DepthType)platform.itemData.placeSortType, AttachType.Place, false);
                            if (hit.collider is BoxCollider2D)
                            {
                                CalculatePlacePoint(hit.point, (BoxCollider2D)hit.collider, true, true, CalculatePlaceAngle(platform));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Iterates backwards because ReleaseAttachItem removes entries from childItems.
        /// dontPutOtherScene children whose parentItem is a CharacterItem are detached. All other
        /// children are checked recursively.
        /// </summary>
        public void CheckDontPutOtherSceneItem()
        {
            for (int i = childItems.Count - 1; i >= 0; i--)
            {
                BaseItem item = childItems[i];
                if (item.itemData.dontPutOtherScene)
                {
                    if (item.parentItem != null)
                    {
                        if (item.parentItem is CharacterItem)
                        {
                            ReleaseAttachItem(item);
                            continue;
                        }
                    }
                }
                item.CheckDontPutOtherSceneItem();
            }
        }

        /// <summary>
        /// Casts 20-unit rays along checkDirs in order and returns the first collider that gives a
        /// valid point. Each collider is evaluated once per call even if several rays hit it. When
        /// parent is set, only colliders directly under that transform count. With no valid hit the
        /// result is false at (0,0).
        /// </summary>
        protected PlacePointData CheckPlatform(Vector3 startPoint, int layer, Transform parent = null, bool onlyCheckDown = false, bool calPlacePoint = true, float placeAngle = 0)
        {
            List<Transform> checkedPlatforms = new List<Transform>();
            for (int i = 0; i < checkDirs.Length; i++)
            {
                Vector2 dir = checkDirs[i];
                if (onlyCheckDown)
                {
                    if (dir.y >= 0)
                    {
                        continue;
                    }
                }
                RaycastHit2D[] hits = RaycastAll(dir, startPoint, layer);
                for (int j = 0; j < hits.Length; j++)
                {
                    if (hits[j].collider != null)
                    {
                        if (checkedPlatforms.Contains(hits[j].collider.transform))
                        {
                            continue;
                        }
                        checkedPlatforms.Add(hits[j].collider.transform);
                        if (parent != null)
                        {
                            if (hits[j].collider.transform.parent != parent)
                            {
                                continue;
                            }
                        }
                        PlacePointData result = GetPlacePoint(hits[j], layer, calPlacePoint, placeAngle);
                        if (result.result)
                        {
                            return result;
                        }
                    }
                }
            }
            return new PlacePointData(false, Vector2.zero);
        }

        /// <summary>
        /// On layer 8, only box colliders whose names end in _L, _R or _LR are clamped, on the
        /// sides they name. Other layer 8 hits use the raw hit point. On other layers, box
        /// colliders are clamped on both sides.
        /// </summary>
        private PlacePointData GetPlacePoint(RaycastHit2D hit, int layer, bool calculatePoint = true, float placeAngle = 0)
        {
            if (calculatePoint)
            {
                if (coll != null)
                {
                    Collider2D hitCollider = hit.collider;
                    if (hitCollider is BoxCollider2D)
                    {
                        if (layer == 8)
                        {
                            if (hitCollider.gameObject.name.EndsWith("_L"))
                            {
                                return CalculatePlacePoint(hit.point, (BoxCollider2D)hitCollider, true, false, placeAngle);
                            }
                            else if (hitCollider.gameObject.name.EndsWith("_R"))
                            {
                                return CalculatePlacePoint(hit.point, (BoxCollider2D)hitCollider, false, true, placeAngle);
                            }
                            else if (hitCollider.gameObject.name.EndsWith("_LR"))
                            {
                                return CalculatePlacePoint(hit.point, (BoxCollider2D)hitCollider, true, true, placeAngle);
                            }
                        }
                        else
                        {
                            return CalculatePlacePoint(hit.point, (BoxCollider2D)hitCollider, true, true, placeAngle);
                        }
                    }
                }
            }
            return new PlacePointData(true, hit.point);
        }

        /// <summary>
        /// Keeps the item's footprint on the platform. An item wider than the platform fails. A
        /// tilted item whose height fits uses its height as the footprint; otherwise the flat width
        /// is used, shifted by the collider and model offsets, and forceStand is set. Only one side
        /// is corrected. For a span of -2 to 2 and width 1 at x -1.8, left is -2.3, so x moves by
        /// 0.3 to -1.5.
        /// </summary>
        private PlacePointData CalculatePlacePoint(Vector2 point, BoxCollider2D pColl, bool checkLeft, bool checkRight, float placeAngle)
        {
            if (coll == null)
            {
                return new PlacePointData(true, point);
            }
            float scaleX = Mathf.Abs(coll.transform.lossyScale.x * (itemData.scale / GetLocalScale().x));
            float scaleY = Mathf.Abs(coll.transform.lossyScale.y * (itemData.scale / GetLocalScale().y));
            float itemCollWidth = coll.size.x * scaleX;
            float platformWidth = Mathf.Abs(pColl.size.x * pColl.transform.lossyScale.x);
            float platformLeft = pColl.transform.position.x - platformWidth / 2f + pColl.offset.x * pColl.transform.lossyScale.x;
            float platformRight = platformLeft + platformWidth;
            if (itemCollWidth > platformWidth)
            {
                return new PlacePointData(false, point);
            }
            float left;
            float right;
            float collHeight = coll.size.y * scaleY;
            if (placeAngle != 0 && collHeight <= platformWidth)//物件会被竖放
            {
                left = point.x - collHeight / 2f;
                right = left + collHeight;
            }
            else//物件保持平放
            {
                left = point.x - itemCollWidth / 2f + coll.offset.x * scaleX + originalModelOffsetX * scaleX;
                right = left + itemCollWidth;
                forceStand = true;
            }
            if (checkLeft && left < platformLeft)
            {
                float offset = platformLeft - left;
                return new PlacePointData(true, new Vector2(point.x + offset, point.y));
            }
            else if (checkRight && right > platformRight)
            {
                float offset = right - platformRight;
                return new PlacePointData(true, new Vector2(point.x - offset, point.y));
            }
            return new PlacePointData(true, point);
        }

        /// <summary>
        /// Moves the model half a collider width toward one side, corrected by the collider's x
        /// offset. The y target goes to 0.
        /// </summary>
        private void CalculateModelOffset(bool isLeft)
        {
            if (isLeft)
            {
                targetModelOffsetX = coll.size.x / 2f - coll.offset.x;
                targetModelOffsetY = 0;
            }
            else
            {
                targetModelOffsetX = -coll.size.x / 2f - coll.offset.x;
                targetModelOffsetY = 0;
            }
        }

        /// <summary>
        /// Pre-order list: each child followed by all of its own descendants.
        /// </summary>
        public List<BaseItem> GetAllChilds()
        {
            List<BaseItem> childs = new List<BaseItem>();
            for (int i = 0; i < childItems.Count; i++)
            {
                childs.Add(childItems[i]);
                List<BaseItem> subChilds = childItems[i].GetAllChilds();
                for (int j = 0; j < subChilds.Count; j++)
                {
                    childs.Add(subChilds[j]);
                }
            }
            return childs;
        }

        /// <summary>
        /// Stores the end point as the archived position before any motion, so a save mid-fall
        /// records the destination. When start equals end, a call with rebound makes a small hop:
        /// speed 3 and acceleration 30 peak after 0.1 s at 0.15, which is below the 0.2 bounce
        /// threshold, so the item lands once. Otherwise the acceleration of 30 is split along the
        /// unit direction.
        /// </summary>
        protected void FreeFall(Vector2 startPoint, Vector2 endPoint,bool rebound=true)
        {
            moveAnimType = MoveAnimType.FreeFall;
            startMoveX = startPoint.x;
            startMoveY = startPoint.y;
            moveEndPoint = endPoint;
            moveTime = 0;
            isDown = true;
            reboundNum = 0;
            needRebound = rebound;
            SetArchiveDataPosition(endPoint);
            if (startMoveX == moveEndPoint.x && startMoveY == moveEndPoint.y)
            {
                if(rebound)
                {
                    isDown = false;
                    accSpeedX = 0;
                    accSpeedY = accSpeed;
                    moveYInitV = 3;
                }
                return;
            }
            // difX and difY both come out as end minus start.
            float difX;
            if (startMoveX > moveEndPoint.x)
            {
                difX = -(startMoveX - moveEndPoint.x);
            }
            else if (startMoveX < moveEndPoint.x)
            {
                difX = moveEndPoint.x - startMoveX;
            }
            else
            {
                difX = 0;
            }
            float difY;
            if (startMoveY > moveEndPoint.y)
            {
                difY = -(startMoveY - moveEndPoint.y);
            }
            else if (startMoveY < moveEndPoint.y)
            {
                difY = moveEndPoint.y - startMoveY;
            }
            else
            {
                difY = 0;
            }
            float distance = Mathf.Sqrt(difX * difX + difY * difY);
            accSpeedX = accSpeed * difX / distance;
            accSpeedY = accSpeed * difY / distance;
        }

        /// <summary>
        /// Restricts the rays to one layer through its bit mask; layer 8 gives mask 256.
        /// </summary>
        private RaycastHit2D[] RaycastAll(Vector2 dir, Vector3 pos, int layer)
        {
            return Physics2D.RaycastAll(pos, dir, 20, 1 << layer);
        }

        protected virtual void OnMove()
        {

        }

        /// <summary>
        /// Links a created item in both directions without duplicating its index. RemoveCreateItem
        /// clears both sides.
        /// </summary>
        public virtual void AddCreateItem(BaseItem item)
        {
            if (item != null)
            {
                if (!archiveData.createIndexs.Contains(item.archiveData.index))
                {
                    archiveData.createIndexs.Add(item.archiveData.index);
                    item.archiveData.createParentIndex = archiveData.index;
                }
            }
        }

        public virtual void RemoveCreateItem(BaseItem item)
        {
            if (item != null)
            {
                archiveData.createIndexs.Remove(item.archiveData.index);
                item.archiveData.createParentIndex = 0;
            }
        }

        /// <summary>
        /// Refuses a null item or one that is already attached, so callers release it first. Place
        /// and LieLeftPlace go under the first platform and PlacePoint under Platform/Point. Sit
        /// uses SitPoint for sitType 1 or 3 and the model otherwise, Lie types use LiePoint, and
        /// Pack uses the model. Other types keep their current parent. Sit and Lie for scriptType 1
        /// return false before any linking if the animation did not switch.
        /// </summary>
        public virtual bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition = false)
        {
            if (item == null || item.parentItem != null)
            {
                return false;
            }
            if (attachType == AttachType.Place)
            {
                item.SetParent(GetPlatformPoint());
            }
            else if (attachType == AttachType.PlacePoint)
            {
                item.SetParent(GetPlacePoint());
                if (updatePosition)
                {
                    if (itemData.type == 3)//小衣架
                    {
                        item.SetLocalPosition(0, COAT_HANGER_Y);
                    }
                    else
                    {
                        item.SetLocalPosition(0, 0);
                    }
                }
            }
            else if (attachType == AttachType.Sit)
            {
                if (item.itemData.scriptType == 1)
                {
                    CharacterItem character = (CharacterItem)item;
                    character.ChangeAnimation(CharacterAnimator.AnimName.Sit);
                    if (character.animator.animName == CharacterAnimator.AnimName.Sit)
                    {
                        if (itemData.sitType == 1 || itemData.sitType == 3)
                        {
                            item.SetParent(GetSitPoint());
                            if (updatePosition)
                            {
                                // A seated scriptType 1 item sits 0.852 below the sit point.
                                item.SetLocalPosition(0, -0.852f);
                            }
                        }
                        else
                        {
                            item.SetParent(model);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (itemData.sitType == 1 || itemData.sitType == 3)
                    {
                        item.SetParent(GetSitPoint());
                        if (updatePosition)
                        {
                            item.SetLocalPosition(0, 0);
                        }
                    }
                    else
                    {
                        item.SetParent(model);
                    }
                }

            }
            else if (attachType == AttachType.LieLeft)
            {
                if (item.itemData.scriptType == 1)
                {
                    CharacterItem character = (CharacterItem)item;
                    character.ChangeAnimation(CharacterAnimator.AnimName.LieLeft);
                    if (character.animator.animName == CharacterAnimator.AnimName.LieLeft)
                    {
                        item.SetParent(GetLiePoint());
                        character.ChangeFaceAnimation(Face.State.Sleep);
                        if (updatePosition)
                        {
                            item.SetLocalPosition(0, 0);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (attachType == AttachType.LieRight)
            {
                if (item.itemData.scriptType == 1)
                {
                    CharacterItem character = (CharacterItem)item;
                    character.ChangeAnimation(CharacterAnimator.AnimName.LieRight);
                    if (character.animator.animName == CharacterAnimator.AnimName.LieRight)
                    {
                        item.SetParent(GetLiePoint());
                        character.ChangeFaceAnimation(Face.State.Sleep);
                        if (updatePosition)
                        {
                            item.SetLocalPosition(0, 0);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (attachType == AttachType.LieCenter)
            {
                if (item.itemData.scriptType == 1)
                {
                    CharacterItem character = (CharacterItem)item;
                    character.ChangeAnimation(CharacterAnimator.AnimName.LieCenter);
                    if (character.animator.animName == CharacterAnimator.AnimName.LieCenter)
                    {
                        item.SetParent(GetLiePoint());
                        character.ChangeFaceAnimation(Face.State.Sleep);
                        if (updatePosition)
                        {
                            item.SetLocalPosition(0, 0);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (attachType == AttachType.LieLeftPlace)//婴儿或宠物躺平台
            {
                if (item.itemData.scriptType == 123)
                {
                    BabyItem baby = (BabyItem)item;
                    baby.ChangeFaceAnimation(Face.State.Sleep);
                }
                item.SetParent(GetPlatformPoint());
            }
            else if (attachType == AttachType.Pack)
            {
                item.SetParent(model);
            }
            // Bookkeeping shared by every attach type: the links, water state, depth node (hand
            // takes pass an extra true), layer and map, and the child's completion hook. Attaching
            // under archived layer 9 also runs CheckDontPutOtherSceneItem.
            item.parentItem = this;
            if (!childItems.Contains(item))
            {
                childItems.Add(item);
            }
            if (inWater)
            {
                item.InWater(true, waterHeight);
            }
            item.attachType = attachType;
            if (attachType == AttachType.LeftHandTake || attachType == AttachType.RightHandTake)
            {
                depthSystem.AddChildNode(item.depthSystem, depthType, true);
            }
            else
            {
                depthSystem.AddChildNode(item.depthSystem, depthType);
            }
            SetChildItemLayer(item, archiveData.layer, archiveData.mapId);
            item.OnAttachItemComplete(updatePosition);
            if (archiveData.layer == 9)
            {
                CheckDontPutOtherSceneItem();
            }
            return true;
        }

        protected virtual void SetChildItemLayer(BaseItem item, int layer, int mapId)
        {
            if (item != null)
            {
                item.SetLayer(layer, mapId);
            }
        }

        public virtual void OnAttachItemComplete(bool updatePosition)
        {

        }

        /// <summary>
        /// Iterates backwards because each release removes the child from the list.
        /// </summary>
        public void ReleaseAllAttachItems()
        {
            for (int i = childItems.Count - 1; i >= 0; i--)
            {
                ReleaseAttachItem(childItems[i]);
            }
        }

        /// <summary>
        /// Moves the item back to scene layer 0 before clearing the links, then informs the item of
        /// its old parent.
        /// </summary>
        public virtual void ReleaseAttachItem(BaseItem item)
        {
            Singleton<Scene>.Instance.AttachItemToLayer(item, 0);
            item.parentItem = null;
            childItems.Remove(item);
            item.attachType = AttachType.None;
            item.OnReleaseAttachItem(this);
        }

        public virtual void OnReleaseAttachItem(BaseItem oldParent)
        {

        }

        /// <summary>
        /// Each anchor getter looks up a named child of the model. It falls back to the model, or
        /// to the item itself when there is no model, and logs a warning.
        /// </summary>
        public virtual Transform GetDestroyPoint()
        {
            if (model != null)
            {
                Transform destroyPoint = model.Find("DestroyPoint");
                if (destroyPoint != null)
                {
                    return destroyPoint;
                }
                else
                {
                    Trace.LogWarning("物件" + itemData.id + " 未配置DestroyPoint");
                    return model;
                }
            }
            Trace.LogWarning("物件" + itemData.id + " 未配置DestroyPoint");
            return this.transform;
        }

        public virtual Transform GetSitPoint()
        {
            if (model != null)
            {
                Transform sitPoint = model.Find("SitPoint");
                if (sitPoint != null)
                {
                    return sitPoint;
                }
                else
                {
                    Trace.LogWarning("物件" + itemData.id + " 未配置SitPoint");
                    return model;
                }
            }
            Trace.LogWarning("物件" + itemData.id + " 未配置SitPoint");
            return this.transform;
        }

        /// <summary>
        /// Unlike GetPlatformPoint, this returns the model, which may be null, when there is no
        /// platform.
        /// </summary>
        public Transform GetPlatform()
        {
            if (platforms != null && platforms.Count > 0)
            {
                return platforms[0];
            }
            return model;
        }

        /// <summary>
        /// Creates the player on first use. is3DAudio matters only for that first call.
        /// </summary>
        public virtual AudioPlayer GetAudioPlayer(bool is3DAudio = true)
        {
            if (audioPlayer == null)
            {
                audioPlayer = Singleton<AudioManager>.Instance.CreateAudioPlayer(transform, is3DAudio);
            }
            return audioPlayer;
        }

        public virtual Transform GetLiePoint()
        {
            if (model != null)
            {
                Transform liePoint = model.Find("LiePoint");
                if (liePoint != null)
                {
                    return liePoint;
                }
                else
                {
                    Trace.LogWarning("物件" + itemData.id + " 未配置LiePoint");
                    return model;
                }
            }
            Trace.LogWarning("物件" + itemData.id + " 未配置LiePoint");
            return this.transform;
        }

        public Transform GetStackPoint()
        {
            if (model != null)
            {
                Transform stackPoint = model.Find("StackPoint");
                if (stackPoint != null)
                {
                    return stackPoint;
                }
                else
                {
                    Trace.LogWarning("物件" + itemData.id + " 未配置StackPoint");
                    return model;
                }
            }
            Trace.LogWarning("物件" + itemData.id + " 未配置StackPoint");
            return this.transform;
        }

        /// <summary>
        /// Collider area times the configured scale; 2 × 1.5 at scale 0.5 gives 1.5.
        /// </summary>
        public float GetWeight()
        {
            if (coll != null)
            {
                return coll.size.x * coll.size.y * itemData.scale;
            }
            return 0;
        }

        public Vector3 GetPosition()
        {
            if (transform != null)
            {
                return transform.position;
            }
            return Vector3.zero;
        }

        public Transform GetPlatformPoint()
        {
            if (platforms != null && platforms.Count > 0)
            {
                return platforms[0];
            }
            else
            {
                if (model != null)
                {
                    return model;
                }
                return this.transform;
            }
        }

        /// <summary>
        /// Looks for Platform/Point, the anchor used by placeAttachType 1 platforms and PlacePoint
        /// attachments.
        /// </summary>
        public Transform GetPlacePoint()
        {
            if (model != null)
            {
                Transform placePoint = model.Find("Platform/Point");
                if (placePoint != null)
                {
                    return placePoint;
                }
                else
                {
                    Trace.LogWarning("物件" + itemData.id + " 未配置PlacePoint");
                    return model;
                }
            }
            Trace.LogWarning("物件" + itemData.id + " 未配置PlacePoint");
            return this.transform;
        }

        /// <summary>
        /// Cycles through 1 to 100; after 100 the next index is 1.
        /// </summary>
        public static int GenarateDragIndex()
        {
            globalDragIndex++;
            if (globalDragIndex > 100)
            {
                globalDragIndex = 1;
            }
            return globalDragIndex;
        }

        public void SetLocalPosition(float x, float y)
        {
            transform.localPosition = new Vector3(x, y, transform.localPosition.z);
        }

        public void SetRotation(Vector3 val)
        {
            transform.eulerAngles = val;
        }

        public void SetLocalRotation(Vector3 val)
        {
            transform.localEulerAngles = val;
        }

        public Quaternion GetRotation()
        {
            return transform.rotation;
        }

        public Quaternion GetLocalRotation()
        {
            return transform.localRotation;
        }

        /// <summary>
        /// Puts the front mask 0.0005 beyond the front thickness, so thickness 0.002 gives local z
        /// -0.0025. The wave line goes 0.0007 beyond it in world z. Recurses so that every
        /// descendant follows.
        /// </summary>
        public virtual void UpdateFrontDepth()
        {
            if (frontMask != null)
            {
                XHTransform.SetLocalZ(frontMask, -depthSystem.frontThickness - 0.0005f);
            }
            if (waterLine != null)
            {
                XHTransform.SetZ(waterLine, transform.position.z - depthSystem.frontThickness - 0.0007f);
            }
            for (int i = 0; i < childItems.Count; i++)
            {
                if (childItems[i] != null)
                {
                    childItems[i].UpdateFrontDepth();
                }
            }
            if (dragEfc != null)
            {
                if (dragEfcSortType == 1)
                {
                    XHTransform.SetLocalZ(dragEfc, -depthSystem.frontThickness - 0.0005f + dragEfcZ);
                }
            }
        }

        /// <summary>
        /// Head and body attachments put their back mask behind the parent's back thickness. Other
        /// items use their own thickness.
        /// </summary>
        public virtual void UpdateBackDepth()
        {
            if (backMask != null)
            {
                if (parentItem != null)
                {
                    if (attachType == AttachType.PutHead || attachType == AttachType.PutBody)
                    {
                        XHTransform.SetZ(backMask, parentItem.transform.position.z + parentItem.depthSystem.backThickness + 0.0005f);
                    }
                    else
                    {
                        XHTransform.SetZ(backMask, transform.position.z + depthSystem.backThickness + 0.0005f);
                    }
                }
                else
                {
                    XHTransform.SetZ(backMask, transform.position.z + depthSystem.backThickness + 0.0005f);
                }
            }
            for (int i = 0; i < childItems.Count; i++)
            {
                if (childItems[i] != null)
                {
                    childItems[i].UpdateBackDepth();
                }
            }
            if (dragEfc != null)
            {
                if (dragEfcSortType == 2)
                {
                    XHTransform.SetLocalZ(dragEfc, depthSystem.backThickness + 0.0005f + dragEfcZ);
                }
            }
        }

        /// <summary>
        /// Starts a one-second ease toward a point in the current parent's space.
        /// </summary>
        public void MoveToLocalPosition(Vector2 position)
        {
            moveEndPoint = position;
            moveTime = 0;
            moveAnimType = MoveAnimType.MoveToLocalPoint;
        }

        /// <summary>
        /// The archived layer and map id apply to the whole subtree.
        /// </summary>
        public virtual void SetLayer(int layer, int mapId)
        {
            archiveData.layer = layer;
            archiveData.mapId = mapId;
            for (int i = 0; i < childItems.Count; i++)
            {
                childItems[i].SetLayer(layer, mapId);
            }
        }

        /// <summary>
        /// For items that accept children, each model child named Platform* becomes a layer 11 area
        /// that dragged items detect. For placeAttachType 0, its children become layer 10 surfaces,
        /// which the placement rays target. Items that only support lying just mark their Platform
        /// child. Missing platforms are logged as an error.
        /// </summary>
        private void InitPlatform()
        {
            if (itemData.canPlaceTypes != null)
            {
                platforms = null;
                int childCount = model.childCount;
                for (int i = 0; i < childCount; i++)
                {
                    Transform trans = model.GetChild(i);
                    if (trans.name.StartsWith("Platform"))
                    {
                        trans.gameObject.layer = 11;
                        if (platforms == null)
                        {
                            platforms = new List<Transform>();
                        }
                        platforms.Add(trans);
                        if (itemData.placeAttachType == 0)
                        {
                            int platformChildCount = trans.childCount;
                            for (int j = 0; j < platformChildCount; j++)
                            {
                                trans.GetChild(j).gameObject.layer = 10;
                            }
                        }
                    }
                }
                if (platforms == null)
                {
                    Trace.LogError("物件" + itemData.id + "未配置平台检测区域");
                }
            }
            else if (itemData.lieType != 0)
            {
                model.Find("Platform").gameObject.layer = 11;
            }
        }

        /// <summary>
        /// Falls back to opaque white when itemData is null.
        /// </summary>
        public virtual Color32 GetBodyColor()
        {
            if(itemData != null)
            {
                return itemData.bodyColor;
            }
            return new Color32(255, 255, 255, 255);
        }

        public virtual void StartBurn()
        {

        }

        public virtual void Burn(float time)
        {

        }

        public virtual void OnChildDoThing(BaseItem item, ChildDoThingType type, object parms)
        {

        }

        private void OnDestroy()
        {
            RemoveAudioPlayer();
        }

        protected void RemoveAudioPlayer()
        {
            if (audioPlayer != null)
            {
                Singleton<AudioManager>.Instance.RemoveAudio(audioPlayer);
                audioPlayer = null;
            }
        }

        /// <summary>
        /// Detaches from the parent item and the depth tree before destroying the object. Destroy
        /// takes effect at the end of the frame, so isDrag is cleared first to stop the drag
        /// follow.
        /// </summary>
        public void DestroySelf()
        {
            if (parentItem != null)
            {
                parentItem.ReleaseAttachItem(this);
            }
            if(depthSystem != null)
            {
                depthSystem.RemoveFromParent();
            }
            isDrag = false;
            Destroy(gameObject);
        }

        public virtual void PackData(JSONObject obj)
        {
            PackBasicData(obj);
        }

        /// <summary>
        /// Writes the archive under numbered keys that UnpackData reads back, with positions as
        /// five-decimal strings. x and y come from the live transform when the item is on the
        /// current map and from the archive otherwise. When any float or water value is set, key 3
        /// holds waterHeight instead of y.
        /// </summary>
        protected void PackBasicData(JSONObject obj)
        {
            obj["0"] = (float)archiveData.index;
            obj["54"] = archiveData.mapId;
            obj["1"] = archiveData.itemData.id;
            // Place and Sit children also store their local position under keys 66 to 68, which
            // ResetState restores.
            if (attachType == AttachType.Place || attachType==AttachType.Sit)
            {
                obj["66"] = 1;
                obj["67"] = transform.localPosition.x.ToString("F5");
                obj["68"] = transform.localPosition.y.ToString("F5");
            }
            obj["4"] = archiveData.layer;
            obj["5"] = archiveData.dirX;
            if (archiveData.mapId== Singleton<Scene>.Instance.GetMapId())
            {
                obj["2"] = transform.position.x.ToString("F5");
            }
            else
            {
                obj["2"] = archiveData.x.ToString("F5");
            }
            if (floatValue != 0 || floatY != 0 || floatRange != 0 || waterHeight != 0)
            {
                if (floatValue != 0)
                {
                    // The phase is saved modulo 2π with two decimals, so 7.0 becomes 0.72.
                    obj["49"] = (floatValue % (Mathf.PI * 2)).ToString("F2");
                }
                if (floatY != 0)
                {
                    obj["50"] = floatY.ToString("F2");
                }
                if (floatRange != 0)
                {
                    obj["51"] = floatRange.ToString("F2");
                }
                if (waterHeight != 0)
                {
                    obj["52"] = waterHeight.ToString("F5");
                }
                obj["3"] = waterHeight.ToString("F5");
            }
            else if (archiveData.mapId == Singleton<Scene>.Instance.GetMapId())
            {
                obj["3"] = transform.position.y.ToString("F5");
            }
            else
            {
                obj["3"] = archiveData.y.ToString("F5");
            }
            if (archiveData.createParentIndex > 0)
            {
                obj["6"] = (float)archiveData.createParentIndex;
            }
            if (archiveData.createIndexs.Count > 0)
            {
                obj["7"] = PackUIntList(archiveData.createIndexs);
            }
            if (forceStand)
            {
                obj["8"] = forceStand;
            }
            // Each depth list is saved as index,attachType pairs joined by "|" through
            // PackNodeData.
            if (saveChildNodesData)
            {
                if (depthSystem != null)
                {
                    if (depthSystem.frontNodes.Count > 0)
                    {
                        obj["9"] = PackNodeData(depthSystem.frontNodes);
                    }
                    if (depthSystem.aheadNodes.Count > 0)
                    {
                        obj["10"] = PackNodeData(depthSystem.aheadNodes);
                    }
                    if (depthSystem.behindNodes.Count > 0)
                    {
                        obj["11"] = PackNodeData(depthSystem.behindNodes);
                    }
                    if (depthSystem.backNodes.Count > 0)
                    {
                        obj["12"] = PackNodeData(depthSystem.backNodes);
                    }
                }
            }
            // On maps 101 to 103, local coordinates go under keys 57 and 58. They use the live
            // local position for parents of scriptType 73, 153 or 185, and the archived values
            // otherwise.
            if (archiveData.mapId == 101 || archiveData.mapId == 102 || archiveData.mapId == 103)
            {
                if (parentItem != null)
                {
                    if (parentItem.itemData.scriptType == 73 || parentItem.itemData.scriptType == 153 || parentItem.itemData.scriptType == 185)
                    {
                        obj["57"] = transform.localPosition.x.ToString("F5");
                        obj["58"] = transform.localPosition.y.ToString("F5");
                    }
                    else
                    {
                        obj["57"] = archiveData.localX;
                        obj["58"] = archiveData.localY;
                    }
                }
                else
                {
                    obj["57"] = archiveData.localX;
                    obj["58"] = archiveData.localY;
                }
            }
            // Written only while a released parent link is pending. UnpackData reads these keys
            // back into putParentItem*.
            if (putParentItemIndex>0)
            {
                obj["69"] = (float)putParentItemIndex;
                obj["70"] = putParentItemAttachType;
                obj["71"] = putParentItemDepthType;
            }
        }

        /// <summary>
        /// Joins the values with commas, so [3, 7, 12] gives "3,7,12". An empty list gives an empty
        /// string.
        /// </summary>
        protected virtual string PackUIntList(List<uint> list)
        {
            if (list.Count <= 0)
            {
                return string.Empty;
            }
            string packData = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                packData += list[i] + ",";
            }
            return packData.Substring(0, packData.Length - 1);
        }

        protected virtual string PackIntList(List<int> list)
        {
            if (list.Count <= 0)
            {
                return string.Empty;
            }
            string packData = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                packData += list[i] + ",";
            }
            return packData.Substring(0, packData.Length - 1);
        }

        protected virtual string PackStringList(List<string> list)
        {
            if (list.Count <= 0)
            {
                return string.Empty;
            }
            string packData = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                packData += list[i] + ",";
            }
            return packData.Substring(0, packData.Length - 1);
        }

        /// <summary>
        /// Two nodes give a string like "15,1|22,13", with the trailing "|" cut off. The callers
        /// shown only pass non-empty lists.
        /// </summary>
        private string PackNodeData(List<DepthSystem> list)
        {
            string nodeData = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                nodeData += list[i].item.archiveData.index + "," + (int)list[i].item.attachType +"|" ;
            }
            return nodeData.Substring(0, nodeData.Length - 1);
        }

        /// <summary>
        /// Rebuilds archive data from the keys written by PackBasicData and subclass packers.
        /// Common fields come first. The extra fields read depend on itemData.scriptType, and types
        /// that share a layout share a branch. Index fields are stored as floats, hence the
        /// float-then-uint casts.
        /// </summary>
        public static ItemArchiveData UnpackData(JSONObject obj, ItemData itemData)
        {
            ItemArchiveData data = new ItemArchiveData();
            data.itemData = itemData;
            data.index = (uint)(float)obj["0"];
            data.mapId = obj["54"];
            data.x = obj["2"];
            data.y = obj["3"];
            data.resetPlace = obj["66"] == 1;
            data.placeX = obj["67"];
            data.placeY = obj["68"];
            data.layer = (byte)(int)obj["4"];
            data.dirX = obj["5"];
            data.createParentIndex = (uint)(float)obj["6"];
            data.floatValue=obj["49"];
            data.floatY = obj["50"];
            data.floatRange = obj["51"];
            data.waterHeight = obj["52"];
            data.state = obj["33"];
            // Parses the comma list that PackUIntList wrote.
            string createIndexData = obj["7"];
            if (!string.IsNullOrEmpty(createIndexData))
            {
                string[] createIndexDatas = createIndexData.Split(',');
                for (int i = 0; i < createIndexDatas.Length; i++)
                {
                    data.createIndexs.Add(uint.Parse(createIndexDatas[i]));
                }
            }
            data.forceStand = obj["8"];
            data.frontNodes = UnpackNodeData(obj["9"]);
            data.aheadNodes = UnpackNodeData(obj["10"]);
            data.behindNodes = UnpackNodeData(obj["11"]);
            data.backNodes = UnpackNodeData(obj["12"]);
            data.localX = obj["57"];
            data.localY = obj["58"];
            data.putParentItemIndex = (uint)(float)obj["69"];
            data.putParentItemAttachType = obj["70"];
            data.putParentItemDepthType = obj["71"];
            if (itemData.scriptType == 1)
            {
                data.intParam1 = obj["59"];
                data.headId = obj["13"];
                data.hairId = obj["14"];
                data.bodyId = obj["15"];
                data.topsId = obj["16"];
                data.topsIconId = obj["17"];
                data.pantsId = obj["18"];
                data.shoesId = obj["19"];
                data.browId = obj["20"];
                data.eyeId = obj["21"];
                data.noseId = obj["22"];
                data.mouthId = obj["23"];
                data.featureId = obj["55"];
                data.hairColor = new Color32((byte)(int)obj["24"], (byte)(int)obj["25"], (byte)(int)obj["26"], 255);
                data.bodyColor = new Color32((byte)(int)obj["27"], (byte)(int)obj["28"], (byte)(int)obj["29"], 255);
                data.color = new Color32((byte)(int)obj["30"], (byte)(int)obj["31"], (byte)(int)obj["32"], 255);
                data.mapX = obj["64"];
                data.mapY = obj["65"];
            }
            else if (itemData.scriptType == 123)
            {
                data.intParam1 = obj["59"];
                data.headId = obj["13"];
                data.topsId = obj["16"];
                data.bodyId = obj["15"];
                data.browId = obj["20"];
                data.eyeId = obj["21"];
                data.noseId = obj["22"];
                data.mouthId = obj["23"];
                data.featureId = obj["55"];
                data.bodyColor = new Color32((byte)(int)obj["27"], (byte)(int)obj["28"], (byte)(int)obj["29"], 255);
                data.color = new Color32((byte)(int)obj["30"], (byte)(int)obj["31"], (byte)(int)obj["32"], 255);
            }
            else if (itemData.scriptType == 2)
            {
                data.pixels = obj["61"];
                data.color = new Color32((byte)(int)obj["30"], (byte)(int)obj["31"], (byte)(int)obj["32"], 255);
            }
            else if (itemData.scriptType == 198)
            {
                data.pixels = obj["61"];
                data.intParam1 = obj["59"];
                data.intParam2 = obj["60"];
            }
            else if (itemData.scriptType == 3)
            {
                data.color = new Color32((byte)(int)obj["30"], (byte)(int)obj["31"], (byte)(int)obj["32"], 255);
            }
            else if(itemData.scriptType == 8)
            {
                data.modelX = obj["34"];
            }
            else if (itemData.scriptType == 17 || itemData.scriptType == 43 || itemData.scriptType == 191 || itemData.scriptType == 21 || itemData.scriptType == 178 || itemData.scriptType == 220)
            {
                data.intParam1 = obj["59"];
            }
            else if (itemData.scriptType == 14)
            {
                data.topsIconId = obj["17"];
            }
            else if (itemData.scriptType == 20 || itemData.scriptType==107 || itemData.scriptType==265)
            {
                data.intParam1 = obj["59"];
                data.intParam2 = obj["60"];
            }
            else if (itemData.scriptType == 22 || itemData.scriptType==71 || itemData.scriptType==72 || itemData.scriptType==74|| itemData.scriptType == 100 || itemData.scriptType == 126)
            {
                data.modelX = obj["34"];
                data.modelY = obj["39"];
            }
            else if (itemData.scriptType == 24)
            {
                data.intParam1 = obj["59"];
                data.intParam2 = obj["60"];
                data.bodyColor = new Color32((byte)(int)obj["27"], (byte)(int)obj["28"], (byte)(int)obj["29"], 255);
                data.color = new Color32((byte)(int)obj["30"], (byte)(int)obj["31"], (byte)(int)obj["32"], 255);
            }
            else if (itemData.scriptType == 30)
            {
                data.bodyColor = new Color32((byte)(int)obj["27"], (byte)(int)obj["28"], (byte)(int)obj["29"], 255);
            }
            else if (itemData.scriptType == 266)
            {
                data.hairColor = new Color32((byte)(int)obj["24"], (byte)(int)obj["25"], (byte)(int)obj["26"], 255);
            }
            else if (itemData.scriptType == 33 || itemData.scriptType == 97 || itemData.scriptType == 132 || itemData.scriptType == 200 || itemData.scriptType == 201)
            {
                data.intList = UnpackIntList(obj["48"]);
            }
            else if (itemData.scriptType == 67 || itemData.scriptType == 268)
            {
                data.browId = obj["20"];
                data.eyeId = obj["21"];
                data.noseId = obj["22"];
                data.mouthId = obj["23"];
                data.featureId = obj["55"];
            }
            else if (itemData.scriptType == 93 || itemData.scriptType == 264 || itemData.scriptType==144 || itemData.scriptType==160 || itemData.scriptType == 167 || itemData.scriptType == 207 || itemData.scriptType == 211 || itemData.scriptType == 257)
            {
                data.floatParam1 = obj["62"];
            }
            else if (itemData.scriptType == 36 || itemData.scriptType == 251)
            {
                data.floatParam1 = obj["62"];
                data.bodyColor = new Color32((byte)(int)obj["27"], (byte)(int)obj["28"], (byte)(int)obj["29"], 255);
            }
            else if (itemData.scriptType == 108)
            {
                data.floatParam1 = obj["62"];
                data.floatParam2 = obj["63"];
            }
            else if (itemData.scriptType == 250)
            {
                data.stringParam = obj["73"];
            }
            return data;
        }

        /// <summary>
        /// Returns null, not an empty list, for a missing or empty string. Otherwise it parses each
        /// comma-separated field.
        /// </summary>
        protected static List<int> UnpackIntList(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            string[] datas = data.Split(',');
            List<int> list = new List<int>();
            for (int i = 0; i < datas.Length; i++)
            {
                list.Add(int.Parse(datas[i]));
            }
            return list;
        }

        /// <summary>
        /// Same splitting as UnpackIntList, but keeps the fields as strings.
        /// </summary>
        protected static List<string> UnpackStringList(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            string[] datas = data.Split(',');
            List<string> list = new List<string>();
            for (int i = 0; i < datas.Length; i++)
            {
                list.Add(datas[i]);
            }
            return list;
        }

        /// <summary>
        /// Reverses PackNodeData: "15,1|22,13" gives (15,1) and (22,13).
        /// </summary>
        protected static List<ChildNodeData> UnpackNodeData(string nodeData)
        {
            if (string.IsNullOrEmpty(nodeData))
            {
                return null;
            }
            string[] datas = nodeData.Split('|');
            List<ChildNodeData> list = new List<ChildNodeData>();
            for (int i = 0; i < datas.Length ; i++)
            {
                string[] data = datas[i].Split(',');
                list.Add(new ChildNodeData(uint.Parse(data[0]), int.Parse(data[1])));
            }
            return list;
        }

        /// <summary>
        /// Builds a fresh archive for a new item: index 0, position and layer as given, facing and
        /// state from the item data. floatType 2 items start with floatWaterHeight as their water
        /// height, float centre and water y. Defaults for specific scriptTypes follow, and types 67
        /// and 268 get fixed face part ids.
        /// </summary>
        public static ItemArchiveData CreateBasicData(ItemData itemData, int layer, float x, float y, bool needNodes = false)
        {
            ItemArchiveData data = new ItemArchiveData();
            data.index = 0;
            data.x = x;
            data.y = y;
            data.layer = layer;
            data.dirX = itemData.dirX;
            data.itemData = itemData;
            data.forceStand = itemData.forceStand;
            data.state = itemData.state;
            if (itemData.floatType == 2)
            {
                data.waterHeight = itemData.floatWaterHeight;
                data.floatY = itemData.floatWaterHeight;
                data.waterY = itemData.floatWaterHeight;
            }
            if (itemData.scriptType == 1)
            {
                data.headId = itemData.headId;
                data.hairId = itemData.hairId;
                data.bodyId = itemData.bodyId;
                data.topsId = itemData.topsId;
                data.topsIconId = itemData.topsIconId;
                data.pantsId = itemData.pantsId;
                data.shoesId = itemData.shoesId;
                data.browId = itemData.browId;
                data.eyeId = itemData.eyeId;
                data.noseId = itemData.noseId;
                data.mouthId = itemData.mouthId;
                data.featureId = itemData.featureId;
                data.hairColor = itemData.hairColor;
                data.bodyColor = itemData.bodyColor;
                data.mapX = x;
                data.mapY = y;
            }
            else if (itemData.scriptType == 123)
            {
                data.headId = itemData.headId;
                data.bodyId = itemData.bodyId;
                data.topsId = itemData.topsId;
                data.browId = itemData.browId;
                data.eyeId = itemData.eyeId;
                data.noseId = itemData.noseId;
                data.mouthId = itemData.mouthId;
                data.featureId = itemData.featureId;
                data.bodyColor = itemData.bodyColor;
            }
            else if (itemData.scriptType == 2)
            {
                data.pixels = null;
                data.color = itemData.color;
            }
            else if (itemData.scriptType == 3)
            {
                data.color = itemData.color;
            }
            else if (itemData.scriptType == 14)
            {
                data.topsIconId = itemData.topsIconId;
            }
            else if (itemData.scriptType == 20)
            {
                data.intParam1 = 0;
                data.intParam2 = 1;
            }
            else if (itemData.scriptType == 24)
            {
                data.bodyColor = itemData.bodyColor;
                data.color = itemData.color;
                data.intParam1 = itemData.tyreId;
                data.intParam2 = itemData.tyreId;
            }
            else if (itemData.scriptType == 67 || itemData.scriptType == 268)
            {
                data.browId = 4;
                data.eyeId = 2;
                data.noseId = 3;
                data.mouthId = 8;
                data.featureId = 6;
            }
            else if (itemData.scriptType == 135)
            {
                data.bodyColor = itemData.bodyColor;
                data.floatParam1 = 0.5f;
            }
            else if (itemData.scriptType == 144 || itemData.scriptType == 36)
            {
                if (itemData.parmsVal != null)
                {
                    data.floatParam1 = float.Parse(itemData.parmsVal[0]);
                }
            }
            else if (itemData.scriptType == 266)
            {
                data.hairColor = itemData.hairColor;
            }
            return data;
        }
    }
}
