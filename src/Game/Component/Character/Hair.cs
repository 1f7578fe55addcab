/*
 * Draws one layer of a character's hair, front or back, from either a template transform or sprite
 * data. It keeps the current hair id, so setting the same hair again does nothing. After each
 * change it works out hairHeight from the sprite's position and size. Tint and visibility act on
 * the whole hair object.
 */
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component.Character
{
    public class Hair : CharacterComponent
    {
        public enum Dir
        {
            Front,
            Back,
        }
        public const int FRONT_Z = -4;
        public const int BACK_Z = 14;
        private Dir dir;
        public int hairId;
        public Color32 color;
        // 角色动画
        public Vector3 originalScale;
        public float originalAngle;
        SpriteRenderer hairSprite;
        public float hairHeight;
        public Hair(Transform trans, Dir dir) : base(trans)
        {
            // Front hair gets a tiny negative local Z and back hair a small positive one.
            if (dir == Dir.Front)
            {
                XHTransform.SetLocalZ(trans, -0.000040f);
            }
            else
            {
                XHTransform.SetLocalZ(trans, 0.000140f);
            }
            // Scale and angle are recorded after the Z change, as the object stands when the Hair
            // is built.
            originalScale = trans.localScale;
            originalAngle = trans.localEulerAngles.z;
        }
        public void SetHair(int id, Transform copy)
        {
            if(hairId == id)
            {
                return;
            }
            hairId = id;
            ChangeSprite(copy);
            // Top of the sprite: its local y plus half the renderer's bounds height. For example,
            // y 0.5 with a height of 1.2 gives 1.1.
            hairHeight = spriteRenderer.transform.localPosition.y + spriteRenderer.bounds.size.y/2;
        }
        public void SetHair(BodyData data)
        {
            if (data == null)
            {
                hairId = 0;
                spriteRenderer.sprite = null;
                hairHeight = 0;
                return;
            }
            // Only a different typeId goes on to load the hair sprite, move it to the data's XY
            // and recompute the height.
            if (data.typeId == hairId)
                return;
                hairId = data.typeId;
            spriteRenderer.sprite = AssetBundleManager.Instance.GetHairSprite(data.sprite);
            XHTransform.SetLocalXY(spriteRenderer.transform, data.spriteX, data.spriteY);
            hairHeight = spriteRenderer.transform.localPosition.y + spriteRenderer.bounds.size.y / 2;
        }
        
        public void SetHairColor(Color32 color)
        {
            this.color = color;
            spriteRenderer.color = color;
        }
        /// <summary>
        /// Calls SetActive only when the object's own active flag differs from val.
        /// </summary>
        public void SetHairVisible(bool val)
        {
            if (transform.gameObject.activeSelf == val)
                return;
            transform.gameObject.SetActive(val);
        }
        public bool IsVisibled()
        {
            // Reports the object's own active flag, which can be true while an inactive parent
            // still hides the hair.
            return transform.gameObject.activeSelf;
        }
    }
}
