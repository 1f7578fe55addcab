using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// 地图界面上走来走去的人物
    /// </summary>
    public class MapViewCharacter : MonoBehaviour
    {
        // 走路速度（像素/秒）
        private const float SPEED = 60f;
        private float startX;
        private float dir = 1f;

        // 离开起点最远走多远
        protected virtual float WalkDistance { get { return 240f; } }

        private void Start()
        {
            startX = transform.localPosition.x;
        }

        private void Update()
        {
            Vector3 pos = transform.localPosition;
            pos.x += dir * SPEED * Time.deltaTime;
            // 走到头就转身
            if (Mathf.Abs(pos.x - startX) >= WalkDistance)
            {
                // Snapping to the end point drops any overshoot from a long frame, so the turn
                // always happens at startX ± WalkDistance, for example ±240.
                pos.x = startX + dir * WalkDistance;
                dir = -dir;
                Vector3 scale = transform.localScale;
                // Negating the x scale mirrors the sprite while keeping its size.
                scale.x = -scale.x;
                transform.localScale = scale;
            }
            transform.localPosition = pos;
        }
    }

    /// <summary>
    /// 地图界面上的车
    /// </summary>
    public class MapViewCarManager : MonoBehaviour
    {
        // 车速（像素/秒）
        private const float SPEED = 120f;

        private void Update()
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                // Cars reuse the cloud wrap rule at 120 per second instead of 10.
                MapViewClound.Drift(transform.GetChild(i), SPEED);
            }
        }
    }

    /// <summary>
    /// 地图界面上的猫
    /// </summary>
    public class MapViewCat : MapViewCharacter
    {
        // 猫走的距离短一些
        protected override float WalkDistance { get { return 120f; } }
    }

    /// <summary>
    /// 地图界面上的云
    /// </summary>
    public class MapViewClound : MonoBehaviour
    {
        // 飘动速度（像素/秒）和Area的宽度
        private const float SPEED = 10f;
        private const float AREA_WIDTH = 4000f;

        private void Update()
        {
            Drift(transform, SPEED);
        }

        // 向右移动，出了右边就从左边回来（车也这样开）
        public static void Drift(Transform trans, float speed)
        {
            Vector3 pos = trans.localPosition;
            pos.x += speed * Time.deltaTime;
            if (pos.x > AREA_WIDTH)
            {
                // Wrapping resets x to 0 and discards the overshoot, whatever the starting x was.
                pos.x = 0;
            }
            trans.localPosition = pos;
        }
    }

    /// <summary>
    /// 地图界面上的太阳或月亮
    /// </summary>
    public class MapViewSunMoon : MonoBehaviour
    {
        // 上下浮动的幅度（像素）和快慢
        private const float RANGE = 10f;
        private const float SPEED = 1f;
        private float startY;
        private float time;

        private void Start()
        {
            startY = transform.localPosition.y;
        }

        private void Update()
        {
            time += Time.deltaTime;
            Vector3 pos = transform.localPosition;
            // The bob swings 10 either side of startY, with a period of 2π/SPEED, about 6.28 s.
            pos.y = startY + Mathf.Sin(time * SPEED) * RANGE;
            transform.localPosition = pos;
        }
    }
}
