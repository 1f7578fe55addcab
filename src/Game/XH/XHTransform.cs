/*
 * Overwrites one or two components of a Transform's local or world position or local scale, or a
 * SpriteRenderer's alpha, and keeps the other components as they were. Each method tests its
 * target with Unity's != null first, which is also false for a destroyed object, so a missing or
 * destroyed target is skipped silently.
 */
using UnityEngine;

namespace Game.XH
{
    /// <summary>
    /// Transform 常用设置（空对象直接忽略）
    /// </summary>
    public static class XHTransform
    {
        public static void SetLocalX(Transform t, float x)
        {
            if (t != null)
            {
                // Vector3 is a struct, so the whole vector is read, rebuilt and assigned back;
                // assigning t.localPosition.x directly does not compile.
                Vector3 p = t.localPosition;
                t.localPosition = new Vector3(x, p.y, p.z);
            }
        }

        public static void SetLocalZ(Transform t, float z)
        {
            if (t != null)
            {
                Vector3 p = t.localPosition;
                t.localPosition = new Vector3(p.x, p.y, z);
            }
        }

        public static void SetLocalXY(Transform t, float x, float y)
        {
            if (t != null)
            {
                t.localPosition = new Vector3(x, y, t.localPosition.z);
            }
        }

        /// <summary>
        /// Only x and y of localPos are used; its z is ignored and the transform keeps its own z.
        /// </summary>
        public static void SetLocalXY(Transform t, Vector3 localPos)
        {
            SetLocalXY(t, localPos.x, localPos.y);
        }

        /// <summary>
        /// Works in world space, unlike the Local setters; under a rotated parent, changing world y
        /// can change more than the local y.
        /// </summary>
        public static void SetY(Transform t, float y)
        {
            if (t != null)
            {
                Vector3 p = t.position;
                t.position = new Vector3(p.x, y, p.z);
            }
        }

        public static void SetZ(Transform t, float z)
        {
            if (t != null)
            {
                Vector3 p = t.position;
                t.position = new Vector3(p.x, p.y, z);
            }
        }

        public static void SetLocalScaleXY(Transform t, float x, float y)
        {
            if (t != null)
            {
                t.localScale = new Vector3(x, y, t.localScale.z);
            }
        }

        public static void SetObjectActive(Transform t, bool active)
        {
            if (t != null)
            {
                t.gameObject.SetActive(active);
            }
        }

        public static void SetSpriteAlpha(SpriteRenderer sprite, float alpha)
        {
            if (sprite != null)
            {
                Color c = sprite.color;
                sprite.color = new Color(c.r, c.g, c.b, alpha);
            }
        }
    }
}
