/*
 * Animates a button's scale. ZoomIn and ZoomOut only set a target, and each Update eases
 * localScale toward it. InitParams should run first: it sets both scales and snaps to the released
 * one, and until then both scales are one, so zooming changes nothing.
 */
using UnityEngine;

namespace BasicScript.Component
{
    /// <summary>
    /// 按钮按下放大（ZoomIn）、松开还原（ZoomOut）的缩放动画
    /// </summary>
    public class ButtonObject : MonoBehaviour
    {
        private const float ZOOM_SPEED = 8f;
        private Vector3 zoomInScale = Vector3.one;
        private Vector3 zoomOutScale = Vector3.one;
        private Vector3 targetScale = Vector3.one;

        public void InitParams(float zoomInX, float zoomInY, float zoomOutX, float zoomOutY)
        {
            zoomInScale = new Vector3(zoomInX, zoomInY, 1);
            zoomOutScale = new Vector3(zoomOutX, zoomOutY, 1);
            targetScale = zoomOutScale;
            transform.localScale = zoomOutScale;
        }

        public void ZoomIn()
        {
            targetScale = zoomInScale;
        }

        public void ZoomOut()
        {
            targetScale = zoomOutScale;
        }

        private void Update()
        {
            // Lerp moves a fraction deltaTime*8 of the remaining gap each frame, for example about
            // 0.13 at 60 frames a second, so the scale settles smoothly instead of jumping;
            // fractions above 1 are clamped by Vector3.Lerp.
            transform.localScale = Vector3.Lerp(transform.localScale, targetScale, Time.deltaTime * ZOOM_SPEED);
        }
    }
}
