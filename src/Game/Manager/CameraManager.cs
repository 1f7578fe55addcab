/*
 * Creates an orthographic camera at z −10 and derives the screen width in world units from its
 * size and aspect ratio. Horizontal position is clamped so the view stays inside [0, border]. Each
 * SetPositionX reports the normalized scroll percent to Scene.OnCameraChange. SetBorder should
 * come before positioning, since border starts at 0.
 */
using Game.Core;
using Game.Main.View;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 场景镜头：正交相机，只在 X 方向移动，限制在场景边界 [0, border] 内
    /// </summary>
    public class CameraManager : Singleton<CameraManager>
    {
        public Camera camera;
        public Transform cameraTrans;
        public float wSize; //屏幕宽度（世界单位）
        public float pixelWSize; //每个像素的世界宽度
        private float border;

        public CameraManager()
        {
            GameObject go = new GameObject("Main Camera");
            camera = go.AddComponent<Camera>();
            camera.orthographic = true;
            cameraTrans = go.transform;
            cameraTrans.position = new Vector3(0, 0, -10);
            UpdateSize();
        }

        private void UpdateSize()
        {
            // Example: size 5 on 1920×1080 gives 10 × 1.778 ≈ 17.78 units wide, and pixelWSize ≈
            // 17.78 / 1920.
            wSize = camera.orthographicSize * 2f * Screen.width / Screen.height;
            pixelWSize = wSize / Screen.width;
        }

        public void SetBorder(float val)
        {
            // Size is recomputed here, so a resolution change is picked up whenever a new scene
            // sets its border.
            UpdateSize();
            border = val;
        }

        public void ResetPosition()
        {
            SetPositionX(wSize / 2f);
        }

        public Vector3 GetPosition()
        {
            return cameraTrans.position;
        }

        //限制在边界内
        public float CalculateX(float x)
        {
            float min = wSize / 2f;
            // When the scene is narrower than the screen, max equals min and the camera stays at
            // wSize / 2.
            float max = Mathf.Max(min, border - wSize / 2f);
            return Mathf.Clamp(x, min, max);
        }

        public void SetPositionX(float x)
        {
            x = CalculateX(x);
            Vector3 p = cameraTrans.position;
            cameraTrans.position = new Vector3(x, p.y, p.z);
            float min = wSize / 2f;
            float max = border - wSize / 2f;
            // Example: wSize 20 and border 60 give min 10 and max 50, so x 30 reports 0.5; a
            // narrow scene always reports 0.
            float percent = max > min ? (x - min) / (max - min) : 0;
            Singleton<Scene>.Instance.OnCameraChange(percent);
        }
    }
}
