// Stand-in for UnityEngine.Transform (Unity is not rebuilt here): the hierarchy, Find by path, and local and
// world position, z rotation and scale. Rotation is about z only (a 2D game), so a world transform is a 2x2
// matrix with an offset for x and y, and a scale with an offset for z.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private Transform parentTrans;
        private readonly List<Transform> children = new List<Transform>();
        private Vector3 localPos;
        private Vector3 localEuler;
        private Vector3 localScl = Vector3.one;

        // x' = a*x + b*y + tx, y' = c*x + d*y + ty, z' = sz*z + tz
        private struct Affine
        {
            public float a, b, c, d, tx, ty, sz, tz;

            public static Affine Identity
            {
                get { return new Affine { a = 1, d = 1, sz = 1 }; }
            }

            public static Affine FromLocal(Vector3 pos, float angleZ, Vector3 scale)
            {
                float rad = angleZ * Mathf.Deg2Rad;
                float cos = (float)System.Math.Cos(rad);
                float sin = (float)System.Math.Sin(rad);
                return new Affine
                {
                    a = cos * scale.x, b = -sin * scale.y, c = sin * scale.x, d = cos * scale.y,
                    tx = pos.x, ty = pos.y, sz = scale.z, tz = pos.z
                };
            }

            public Affine Then(Affine local)
            {
                return new Affine
                {
                    a = a * local.a + b * local.c, b = a * local.b + b * local.d,
                    c = c * local.a + d * local.c, d = c * local.b + d * local.d,
                    tx = a * local.tx + b * local.ty + tx, ty = c * local.tx + d * local.ty + ty,
                    sz = sz * local.sz, tz = sz * local.tz + tz
                };
            }

            public Vector3 Apply(Vector3 p)
            {
                return new Vector3(a * p.x + b * p.y + tx, c * p.x + d * p.y + ty, sz * p.z + tz);
            }

            public Vector3 Inverse(Vector3 p)
            {
                float det = a * d - b * c;
                float x = p.x - tx;
                float y = p.y - ty;
                return new Vector3((d * x - b * y) / det, (-c * x + a * y) / det, sz == 0 ? 0 : (p.z - tz) / sz);
            }

            // z angle in degrees, with any mirroring put on x
            public float Angle
            {
                get { return Mathf.Atan2(-b, d) * Mathf.Rad2Deg; }
            }

            public Vector3 Scale
            {
                get
                {
                    float angle = Angle * Mathf.Deg2Rad;
                    float sx = a * Mathf.Cos(angle) + c * Mathf.Sin(angle);
                    return new Vector3(sx, Mathf.Sqrt(b * b + d * d), sz);
                }
            }

            public float Det
            {
                get { return a * d - b * c; }
            }
        }

        private Affine World
        {
            get
            {
                Affine local = Affine.FromLocal(localPos, localEuler.z, localScl);
                return ReferenceEquals(parentTrans, null) ? local : parentTrans.World.Then(local);
            }
        }

        private Affine ParentWorld
        {
            get { return ReferenceEquals(parentTrans, null) ? Affine.Identity : parentTrans.World; }
        }

        public Transform parent
        {
            get { return parentTrans; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        // a child found by name, or by a path of names separated by '/'
        public Transform Find(string n)
        {
            Transform cur = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                for (int i = 0; i < cur.children.Count; i++)
                {
                    if (cur.children[i].name == part)
                    {
                        next = cur.children[i];
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                cur = next;
            }
            return cur;
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            float angle = eulerAngles.z;
            Vector3 scale = lossyScale;
            DetachFromParent();
            parentTrans = p;
            if (!ReferenceEquals(p, null))
            {
                p.children.Add(this);
            }
            if (worldPositionStays)
            {
                Affine pw = ParentWorld;
                Vector3 ps = pw.Scale;
                localScl = new Vector3(Divide(scale.x, ps.x), Divide(scale.y, ps.y), Divide(scale.z, ps.z));
                localEuler = new Vector3(localEuler.x, localEuler.y, pw.Det < 0 ? pw.Angle - angle : angle - pw.Angle);
                localPos = pw.Inverse(pos);
            }
            gameObject.Wake();
        }

        private static float Divide(float a, float b)
        {
            return b == 0 ? a : a / b;
        }

        internal void DetachFromParent()
        {
            if (!ReferenceEquals(parentTrans, null))
            {
                parentTrans.children.Remove(this);
                parentTrans = null;
            }
        }

        internal void CopyLocalFrom(Transform other)
        {
            localPos = other.localPos;
            localEuler = other.localEuler;
            localScl = other.localScl;
        }

        public Vector3 localPosition
        {
            get { return localPos; }
            set { localPos = value; }
        }

        public Vector3 position
        {
            get { return ParentWorld.Apply(Vector3.zero + localPos); }
            set { localPos = ParentWorld.Inverse(value); }
        }

        public Vector3 localScale
        {
            get { return localScl; }
            set { localScl = value; }
        }

        public Vector3 lossyScale
        {
            get { return World.Scale; }
        }

        public Vector3 localEulerAngles
        {
            get { return new Vector3(localEuler.x, localEuler.y, Normalize(localEuler.z)); }
            set { localEuler = value; }
        }

        public Vector3 eulerAngles
        {
            // The x and y angles always read 0 here, even when localEulerAngles holds others,
            // whereas Unity's eulerAngles reflect all three axes.
            get { return new Vector3(0, 0, Normalize(World.Angle)); }
            set
            {
                // Only z is kept: x and y become 0, whereas Unity's setter applies all three
                // angles.
                Affine pw = ParentWorld;
                localEuler = new Vector3(0, 0, pw.Det < 0 ? pw.Angle - value.z : value.z - pw.Angle);
            }
        }

        /// <summary>
        /// Read-only in this stub, like rotation below; Unity lets both localRotation and rotation
        /// be set.
        /// </summary>
        public Quaternion localRotation
        {
            get { return Quaternion.Euler(localEulerAngles); }
        }

        public Quaternion rotation
        {
            get { return Quaternion.Euler(eulerAngles); }
        }

        private static float Normalize(float angle)
        {
            angle %= 360f;
            return angle < 0 ? angle + 360f : angle;
        }

        internal override Component CloneFor(GameObject go)
        {
            throw new System.InvalidOperationException("a Transform is made with its GameObject");
        }
    }
}
