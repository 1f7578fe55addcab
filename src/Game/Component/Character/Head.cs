/*
 * Manages a head part: the constructor sets its depth from a layer index, and SetHead swaps the
 * sprite, either from a copied transform or from body data, skipping when the id is unchanged.
 * SetColor stores and applies a tint, and the root collider can be toggled.
 */
using UnityEngine;
using DG.Tweening;
using Game.XH;
using Game.Manager;

namespace Game.Component.Character
{
    public class Head : CharacterComponent
    {
        // 头部编号
        public int headId = 0;

        // 颜色
        public Color32 color;

        // 构造
        public Head(Transform trans, int z) : base(trans)
        {
            // The layer index scales to a tiny local z; for example, 3 gives 0.00003.
            XHTransform.SetLocalZ(trans, z * 0.00001f);
        }

        /// <summary>
        /// 设置头部
        /// </summary>
        public void SetHead(int id, Transform copy)
        {
            if (headId == id)
                return;

            headId = id;
            ChangeSprite(copy);
        }

        /// <summary>
        /// 设置头部
        /// </summary>
        public void SetHead(Main.Model.BodyData data)
        {
            // Null data or an unchanged type id keeps the current head.
            if (data == null || data.typeId == headId)
                return;

            headId = data.typeId;
            spriteRenderer.sprite = AssetBundleManager.Instance.GetBodySprite(data.sprite);
            XHTransform.SetLocalXY(spriteRenderer.transform, data.spriteX, data.spriteY);
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        public void SetColor(Color32 color)
        {
            this.color = color;
            ChangeSpriteColor(spriteRenderer, color);
        }

        /// <summary>
        /// 设置碰撞器是否启用
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            BoxCollider2D col = transform.GetComponent<BoxCollider2D>();
            if(col != null)
            {
                col.enabled = val;
            }
        }
    }
}
