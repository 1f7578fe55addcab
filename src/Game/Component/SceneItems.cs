/*
 * Defines scripted scene items built on BaseItem: sun, stars, transports that carry items between
 * houses, brushes, paint boards and lamps. Each overrides touch, state or packing hooks and keeps
 * its lasting state in archiveData, writing it in PackData so it survives a save. On touch, a
 * transport picks the next house from its config list, sets a transfer flag on SceneModel, starts
 * its leave effect and fires game.change_scene, which SceneController handles.
 */
using Game.Core;
using Game.Main.Controller;
using Game.Main.Model;
using Game.Main.View;
using Game.XH;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 太阳（白天/夜晚）
    /// </summary>
    public class SunItem : BaseItem
    {
        public enum State
        {
            Sun,
            Moon
        }

        public State state
        {
            // Casts the stored int directly, so 0 reads as Sun and 1 as Moon.
            get { return (State)archiveData.state; }
        }
    }

    /// <summary>
    /// 夜晚的星星：模型下的子节点为一颗颗星星
    /// </summary>
    public class StarItem : BaseItem
    {
        //随机点亮一部分星星
        public void InitStars()
        {
            for (int i = 0; i < model.childCount; i++)
            {
                // Random.Range with int bounds excludes 100, so each star is lit when the roll is
                // 0 to 69, which is 70 chances in 100.
                model.GetChild(i).gameObject.SetActive(Random.Range(0, 100) < 70);
            }
        }

        public void SetStarVisible(bool val)
        {
            // Toggles the whole model, so each star keeps the lit or unlit choice InitStars made.
            model.gameObject.SetActive(val);
        }
    }

    /// <summary>
    /// 交通工具（电梯、地产车、缆车）：放在上面的物件用它们共用的地图id，在每个有同一交通工具的房屋里都在它上面；
    /// 点击后载着它们去下一个有同一交通工具的房屋（配置参数里按房屋顺序列出）
    /// </summary>
    public abstract class TransportItem : BaseItem
    {
        /// <summary>
        /// Map id shared by all houses holding this transport; it is also compared with 101, 102
        /// and 103 to set the SceneModel transfer flags.
        /// </summary>
        protected abstract int sharedMapId { get; }

        //出发前：电梯关门，车开走
        protected abstract void Leave();

        protected override void SetChildItemLayer(BaseItem item, int layer, int mapId)
        {
            // Swaps in the shared map id, so items put on a transport belong to that shared map
            // instead of the current house.
            base.SetChildItemLayer(item, layer, sharedMapId);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            string[] maps = itemData.parmsVal[0].Split(',');
            // Finds the current map in the list and wraps around. For "1,3,5" on map 5 the index
            // is 2, so next is (2+1)%3 = 0 and the trip goes to scene 1; a map not in the list
            // gives -1+1 = 0.
            int next = (System.Array.IndexOf(maps, archiveData.mapId.ToString()) + 1) % maps.Length;
            SceneModel sceneModel = Singleton<SceneModel>.Instance;
            // Only the flag matching this transport's shared id is set, and the other two are
            // cleared.
            sceneModel.isElevatorTransfer = sharedMapId == 101;
            sceneModel.isEstateCarTransfer = sharedMapId == 102;
            sceneModel.isCableCarTransfer = sharedMapId == 103;
            // Fire calls handlers synchronously, so the scene change already sees the state Leave
            // has just set.
            Leave();
            // The entry is cast to SceneType, so "1" becomes SCENE_1.
            GlobalEventSystem.Fire(new BaseEvent("game.change_scene", (SceneType)int.Parse(maps[next])));
        }
    }

    /// <summary>
    /// 电梯（scriptType 73）：门的开关状态
    /// </summary>
    public class ElevatorItem : TransportItem
    {
        protected override int sharedMapId
        {
            get { return 101; }
        }

        protected override void Leave()
        {
            SetState(State.Close);
        }

        public enum State
        {
            Close,
            Open
        }

        public void SetState(State state)
        {
            // The state is stored even when the model has no Door child.
            archiveData.state = (int)state;
            Transform door = model.Find("Door");
            if (door != null)
            {
                // The door is shown only while closed.
                door.gameObject.SetActive(state == State.Close);
            }
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Key 33 is the same key ItemArchiveData.PackParams uses for state.
            obj["33"] = archiveData.state;
        }
    }

    /// <summary>
    /// 载人的车（地产车、缆车）：传送后从画面外开进来
    /// </summary>
    public abstract class VehicleItem : TransportItem
    {
        private const float MOVE_TIME = 1.5f;
        private const float MOVE_DISTANCE = 12f;
        /// <summary>
        /// Negative means no move is running; PlayMoveAnim sets it to 0 and LateUpdate counts it up
        /// to MOVE_TIME.
        /// </summary>
        private float moveTime = -1;
        private float targetX;
        private float stopX; //车停的位置：开动途中保存的是它

        //isIn：从画面外开进来停到当前位置
        public void PlayMoveAnim(bool isIn)
        {
            targetX = transform.position.x;
            stopX = targetX;
            moveTime = 0;
            // Both directions use startX = targetX - MOVE_DISTANCE. Driving in to x=5 runs from -7
            // to 5, while driving out from x=5 runs from 5 to 17.
            SetPositionX(isIn ? targetX - MOVE_DISTANCE : targetX);
            if (!isIn)
            {
                targetX += MOVE_DISTANCE;
            }
        }

        protected override void Leave()
        {
            PlayMoveAnim(false);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (moveTime < 0)
            {
                return;
            }
            moveTime += Time.deltaTime;
            float startX = targetX - MOVE_DISTANCE;
            // Lerp clamps its factor to 0..1, so the final frame lands exactly on targetX even
            // when moveTime passes 1.5.
            SetPositionX(Mathf.Lerp(startX, targetX, moveTime / MOVE_TIME));
            if (moveTime >= MOVE_TIME)
            {
                moveTime = -1;
                ResetAllArchiveDataPosition();
            }
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            if (moveTime >= 0)
            {
                // During a move, key 2, which ItemArchiveData uses for x, is overwritten with the
                // stop position, so a save taken mid-animation keeps the car where it stood.
                obj["2"] = stopX.ToString("F5");
            }
        }
    }

    public class EstateCarItem : VehicleItem // 153 地产车
    {
        protected override int sharedMapId
        {
            get { return 102; }
        }
    }

    public class CableCarItem : VehicleItem // 185 缆车
    {
        protected override int sharedMapId
        {
            get { return 103; }
        }
    }

    /// <summary>
    /// 画笔（scriptType 3）：选中时抬起，颜色保存在存档里
    /// </summary>
    public class BrushItem : BaseItem
    {
        public enum State
        {
            Default,
            Up
        }

        private const float UP_Y = 0.3f;
        public State state;

        public Color32 paintColor
        {
            get { return archiveData.color; }
        }

        public void SetState(State val)
        {
            if (val != state)
            {
                // The offset moves only on a real change, so repeated calls don't stack: Up adds
                // 0.3 to local y and Default subtracts it.
                XHTransform.SetLocalXY(model, model.localPosition.x, model.localPosition.y + (val == State.Up ? UP_Y : -UP_Y));
            }
            state = val;
        }

        //点击选中这支画笔
        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            Singleton<Scene>.Instance.ChangeBrush(itemData.id);
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // PackParams saves the brush colour under keys 30 to 32.
            archiveData.PackParams(obj);
        }
    }

    /// <summary>
    /// 画板（scriptType 2）：用当前画笔的颜色作画
    /// </summary>
    public class PaintBoardItem : BaseItem
    {
        public Color32 paintColor
        {
            get { return archiveData.color; }
            set
            {
                archiveData.color = value;
                // The setter also tints the Paint child's SpriteRenderer, so the model must have a
                // Paint child.
                model.Find("Paint").GetComponent<SpriteRenderer>().color = value;
            }
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            // Assigns through the setter so the sprite matches the loaded colour.
            paintColor = data.color;
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            archiveData.PackParams(obj);
        }
    }

    /// <summary>
    /// 台灯（scriptType 76）：点击开关灯，开灯时照亮房屋，亮度为配置参数；开关状态保存在存档里
    /// </summary>
    public class LampItem : BaseItem
    {
        public override void ResetState()
        {
            base.ResetState();
            // State 1 means on, and any other value means off.
            SetOpen(archiveData.state == 1);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // A touch toggles the lamp, and any state other than 1 turns it on.
            SetOpen(archiveData.state != 1);
        }

        private void SetOpen(bool val)
        {
            archiveData.state = val ? 1 : 0;
            model.Find("Light").gameObject.SetActive(val);
            if (val)
            {
                // The archive index keys both OpenLamp and CloseLamp, so each lamp is tracked
                // separately; the first config value is its brightness.
                Singleton<Scene>.Instance.OpenLamp(archiveData.index, float.Parse(itemData.parmsVal[0]));
            }
            else
            {
                Singleton<Scene>.Instance.CloseLamp(archiveData.index);
            }
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = archiveData.state;
        }
    }

    /// <summary>
    /// Adds nothing of its own and behaves exactly like LampItem.
    /// </summary>
    public class LampBItem : LampItem { } // 262 点击关灯
}
