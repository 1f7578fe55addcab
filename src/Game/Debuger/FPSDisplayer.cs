/*
 * A component that counts frames over each updateInterval-second window and draws the resulting
 * rate in a small black button at the top-left of the screen.
 */
using UnityEngine;

/// <summary>
/// 实时显示FPS
/// 帧速率=帧数/秒
/// </summary>
namespace Game.Debuger {
    public class FPSDisplayer : MonoBehaviour {
        public float updateInterval = 0.5f;

        double lastTime;
        int frames = 0;
        float fps;

        private void Start () {
            lastTime = Time.realtimeSinceStartup;
            frames = 0;
        }

        private void OnGUI () {
            GUI.backgroundColor = Color.black;
            GUI.Button (new Rect (-2, -2, 100, 30), "FPS：" + fps.ToString ("f2"));
        }

        private void Update () {
            ++frames;
            // realtimeSinceStartup is not scaled by Time.timeScale, so setting timeScale to 0 does
            // not stop the measurement.
            float timeNow = Time.realtimeSinceStartup;
            if (timeNow > lastTime + updateInterval) {
                // For example, 31 frames in 0.52 s gives about 59.6. The displayed value stays 0
                // until the first window ends.
                fps = (float) (frames / (timeNow - lastTime));
                frames = 0;
                lastTime = timeNow;
            }
        }
    }
}
