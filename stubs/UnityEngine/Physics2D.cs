// Stand-in for Unity's 2D physics (Unity is not rebuilt here): box colliders, bodies, raycasts and the trigger
// messages. Nothing moves by physics: a collider is a box in the local space of its Transform, and every
// frame the player loop asks which pairs of boxes started or stopped overlapping.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public enum RigidbodyType2D
    {
        Dynamic = 0,
        Kinematic = 1,
        Static = 2
    }

    public sealed class Rigidbody2D : Component
    {
        public RigidbodyType2D bodyType = RigidbodyType2D.Dynamic;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        public bool isTrigger;

        // the size of the box in local space (BoxCollider2D has one)
        internal virtual Vector2 LocalSize
        {
            get { return Vector2.zero; }
        }

        // the axis-aligned box around the collider in the world
        public Bounds bounds
        {
            get
            {
                WorldBox box = Box();
                Vector2 e = box.Extents;
                return new Bounds(new Vector3(box.center.x, box.center.y, transform.position.z), new Vector3(e.x * 2, e.y * 2, 0));
            }
        }

        // the Rigidbody2D on this GameObject or on the nearest ancestor that has one
        internal Rigidbody2D AttachedBody()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                Rigidbody2D body = t.gameObject.GetComponent<Rigidbody2D>();
                if (body != null)
                {
                    return body;
                }
            }
            return null;
        }

        // offset and size scaled by the lossy scale, turned by the world z rotation
        internal WorldBox Box()
        {
            Transform t = transform;
            Vector3 scale = t.lossyScale;
            float angle = t.eulerAngles.z * Mathf.Deg2Rad;
            WorldBox box = new WorldBox { cos = Mathf.Cos(angle), sin = Mathf.Sin(angle) };
            Vector2 off = new Vector2(offset.x * scale.x, offset.y * scale.y);
            Vector3 pos = t.position;
            box.center = new Vector2(pos.x + box.cos * off.x - box.sin * off.y, pos.y + box.sin * off.x + box.cos * off.y);
            Vector2 size = LocalSize;
            box.half = new Vector2(Mathf.Abs(size.x * scale.x) / 2f, Mathf.Abs(size.y * scale.y) / 2f);
            return box;
        }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;

        internal override Vector2 LocalSize
        {
            get { return size; }
        }
    }

    // a turned box in the world: centre, half size along its own axes, and the cosine and sine of its angle
    internal struct WorldBox
    {
        private const float Epsilon = 1E-05f;

        public Vector2 center;
        public Vector2 half;
        public float cos;
        public float sin;

        public Vector2 ToLocal(Vector2 p)
        {
            float dx = p.x - center.x;
            float dy = p.y - center.y;
            return new Vector2(cos * dx + sin * dy, -sin * dx + cos * dy);
        }

        public bool Contains(Vector2 p)
        {
            Vector2 l = ToLocal(p);
            return Mathf.Abs(l.x) <= half.x + Epsilon && Mathf.Abs(l.y) <= half.y + Epsilon;
        }

        // half the size of the axis-aligned box around this one
        public Vector2 Extents
        {
            get { return new Vector2(Radius(1, 0), Radius(0, 1)); }
        }

        // the distance along the ray (unit direction) to where it enters the box, 0 if it starts inside, -1 if it misses
        public float Enter(Vector2 origin, Vector2 dir, float maxDistance)
        {
            Vector2 o = ToLocal(origin);
            Vector2 d = new Vector2(cos * dir.x + sin * dir.y, -sin * dir.x + cos * dir.y);
            float tMin = float.NegativeInfinity;
            float tMax = float.PositiveInfinity;
            if (!Slab(o.x, d.x, half.x + Epsilon, ref tMin, ref tMax) || !Slab(o.y, d.y, half.y + Epsilon, ref tMin, ref tMax))
            {
                return -1;
            }
            if (tMin > tMax || tMax < 0)
            {
                return -1;
            }
            float t = Mathf.Max(tMin, 0);
            return t <= maxDistance ? t : -1;
        }

        // narrows [tMin, tMax] to where the ray is between -h and h on one local axis; false if it never is
        private static bool Slab(float o, float d, float h, ref float tMin, ref float tMax)
        {
            if (Mathf.Abs(d) < 1E-09f)
            {
                return Mathf.Abs(o) <= h;
            }
            float t1 = (-h - o) / d;
            float t2 = (h - o) / d;
            tMin = Mathf.Max(tMin, Mathf.Min(t1, t2));
            tMax = Mathf.Min(tMax, Mathf.Max(t1, t2));
            return true;
        }

        // separating axis test on the four edge directions (after a quick test of the axis-aligned boxes)
        public bool Overlaps(WorldBox other)
        {
            Vector2 e = Extents;
            Vector2 oe = other.Extents;
            if (Mathf.Abs(center.x - other.center.x) > e.x + oe.x + Epsilon || Mathf.Abs(center.y - other.center.y) > e.y + oe.y + Epsilon)
            {
                return false;
            }
            return !Separates(cos, sin, other) && !Separates(-sin, cos, other)
                && !Separates(other.cos, other.sin, other) && !Separates(-other.sin, other.cos, other);
        }

        private bool Separates(float ax, float ay, WorldBox other)
        {
            float gap = Mathf.Abs((center.x - other.center.x) * ax + (center.y - other.center.y) * ay);
            return gap > Radius(ax, ay) + other.Radius(ax, ay) + Epsilon;
        }

        // half the length of the box's shadow on a unit axis
        private float Radius(float ax, float ay)
        {
            return half.x * Mathf.Abs(cos * ax + sin * ay) + half.y * Mathf.Abs(-sin * ax + cos * ay);
        }
    }

    public struct RaycastHit2D
    {
        private Collider2D hitCollider;
        private Vector2 hitPoint;
        private float hitDistance;

        internal RaycastHit2D(Collider2D collider, Vector2 point, float distance)
        {
            hitCollider = collider;
            hitPoint = point;
            hitDistance = distance;
        }

        public Collider2D collider
        {
            get { return hitCollider; }
        }

        public Vector2 point
        {
            get { return hitPoint; }
        }

        public float distance
        {
            get { return hitDistance; }
        }

        // as in Unity: the Transform of the collider's attached body if it has one, else the collider's own
        public Transform transform
        {
            get
            {
                if (hitCollider == null)
                {
                    return null;
                }
                Rigidbody2D body = hitCollider.AttachedBody();
                return body != null ? body.transform : hitCollider.transform;
            }
        }
    }

    public static class Physics2D
    {
        // A zero direction is a point test (every collider holding the origin); otherwise a ray of the given length.
        // Hits are sorted by distance, then by the collider's world z (nearer the camera first).
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            bool pointTest = direction.x == 0 && direction.y == 0;
            Vector2 dir = direction.normalized;
            List<RaycastHit2D> hits = new List<RaycastHit2D>();
            List<Collider2D> colliders = PlayerLoop.FindComponents<Collider2D>();
            for (int i = 0; i < colliders.Count; i++)
            {
                Collider2D c = colliders[i];
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0)
                {
                    continue;
                }
                WorldBox box = c.Box();
                if (pointTest)
                {
                    if (box.Contains(origin))
                    {
                        hits.Add(new RaycastHit2D(c, origin, 0));
                    }
                    continue;
                }
                float t = box.Enter(origin, dir, distance);
                if (t >= 0)
                {
                    hits.Add(new RaycastHit2D(c, origin + dir * t, t));
                }
            }
            return hits.OrderBy(h => h.distance).ThenBy(h => h.collider.transform.position.z).ToArray();
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            RaycastHit2D[] hits = RaycastAll(origin, direction, distance, layerMask);
            return hits.Length > 0 ? hits[0] : new RaycastHit2D();
        }

        // ---- trigger messages ----

        private struct Pair
        {
            public Collider2D a;
            public Collider2D b;
        }

        private sealed class PairComparer : IEqualityComparer<Pair>
        {
            public bool Equals(Pair x, Pair y)
            {
                return (ReferenceEquals(x.a, y.a) && ReferenceEquals(x.b, y.b)) || (ReferenceEquals(x.a, y.b) && ReferenceEquals(x.b, y.a));
            }

            public int GetHashCode(Pair p)
            {
                return RuntimeHelpers.GetHashCode(p.a) ^ RuntimeHelpers.GetHashCode(p.b);
            }
        }

        private static List<Pair> touching = new List<Pair>();

        // Called by the player loop each frame before Update: sends OnTriggerExit2D for the pairs that stopped
        // overlapping (or lost a side), then OnTriggerEnter2D for the pairs that started.
        internal static void Simulate()
        {
            List<Collider2D> colliders = PlayerLoop.FindComponents<Collider2D>().Where(c => c.enabled).ToList();
            Rigidbody2D[] bodies = new Rigidbody2D[colliders.Count];
            WorldBox[] boxes = new WorldBox[colliders.Count];
            for (int i = 0; i < colliders.Count; i++)
            {
                bodies[i] = colliders[i].AttachedBody();
                boxes[i] = colliders[i].Box();
            }
            List<Pair> now = new List<Pair>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    if ((bodies[i] == null && bodies[j] == null) || ReferenceEquals(bodies[i], bodies[j]))
                    {
                        continue;
                    }
                    if ((colliders[i].isTrigger || colliders[j].isTrigger) && boxes[i].Overlaps(boxes[j]))
                    {
                        now.Add(new Pair { a = colliders[i], b = colliders[j] });
                    }
                }
            }
            HashSet<Pair> nowSet = new HashSet<Pair>(now, new PairComparer());
            HashSet<Pair> beforeSet = new HashSet<Pair>(touching, new PairComparer());
            List<Pair> before = touching;
            touching = now;
            for (int i = 0; i < before.Count; i++)
            {
                if (!nowSet.Contains(before[i]))
                {
                    SendPair(before[i], "OnTriggerExit2D");
                }
            }
            for (int i = 0; i < now.Count; i++)
            {
                if (!beforeSet.Contains(now[i]))
                {
                    SendPair(now[i], "OnTriggerEnter2D");
                }
            }
        }

        internal static void Reset()
        {
            touching = new List<Pair>();
        }

        private static void SendPair(Pair pair, string message)
        {
            Send(pair.a, pair.b, message);
            Send(pair.b, pair.a, message);
        }

        // to the scripts on the collider's GameObject and on its attached body's GameObject, each once
        private static void Send(Collider2D self, Collider2D other, string message)
        {
            if (!self)
            {
                return;
            }
            List<MonoBehaviour> scripts = new List<MonoBehaviour>(self.gameObject.GetComponents<MonoBehaviour>());
            Rigidbody2D body = self.AttachedBody();
            if (body != null && !ReferenceEquals(body.gameObject, self.gameObject))
            {
                scripts.AddRange(body.gameObject.GetComponents<MonoBehaviour>());
            }
            for (int i = 0; i < scripts.Count; i++)
            {
                if (scripts[i].awoken && scripts[i])
                {
                    PlayerLoop.Send(scripts[i], message, other);
                }
            }
        }
    }
}
