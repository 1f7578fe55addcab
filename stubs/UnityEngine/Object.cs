// Stand-in for UnityEngine.Object (Unity is not rebuilt here): names, the rule that a destroyed
// object compares equal to null, Destroy at the end of the frame, DestroyImmediate and Instantiate.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string objectName = string.Empty;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        internal virtual bool IsAlive()
        {
            return !destroyed;
        }

        private static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || !o.IsAlive();
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x);
            bool yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (ReferenceEquals(o, null))
            {
                return other == null && IsNull(this);
            }
            return this == o;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        public static void Destroy(Object obj)
        {
            if (!IsNull(obj))
            {
                PlayerLoop.QueueDestroy(obj);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!IsNull(obj))
            {
                obj.DestroyNow();
            }
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        /// <summary>
        /// Only a GameObject or a Component is copied in this stub, and any other Object, such as a
        /// Material or a TextAsset, throws ArgumentException, unlike Unity, which can instantiate
        /// any Object.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go != null)
            {
                return go.CloneInto(null, true);
            }
            Component c = original as Component;
            if (c != null)
            {
                return c.gameObject.CloneInto(null, true).GetComponent(c.GetType());
            }
            throw new System.ArgumentException("Instantiate takes a GameObject or a Component");
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }
    }
}
