// Stand-in for UnityEngine.GameObject (Unity is not rebuilt here): components, layer, active state,
// scene membership, Find by name or path, and the deep copy that Instantiate makes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;
        // false for prefab assets loaded from resources: they take no part in the player loop
        internal bool inScene = true;

        /// <summary>
        /// Any int is accepted here; Unity's layer setter rejects values outside 0 to 31 with an
        /// error.
        /// </summary>
        public int layer;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            PlayerLoop.Register(this);
        }

        internal GameObject(string name, bool inScene) : this(name)
        {
            this.inScene = inScene;
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return active && (ReferenceEquals(parent, null) || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            active = value;
            if (value)
            {
                Wake();
            }
        }

        // Awake for components of this hierarchy that are now active and have not woken yet
        internal void Wake()
        {
            if (!inScene || destroyed || !activeInHierarchy)
            {
                return;
            }
            Component[] list = components.ToArray();
            for (int i = 0; i < list.Length; i++)
            {
                MonoBehaviour mb = list[i] as MonoBehaviour;
                if (mb != null && !mb.awoken)
                {
                    mb.awoken = true;
                    PlayerLoop.Send(mb, "Awake");
                }
            }
            Transform t = transform;
            for (int i = 0; i < t.childCount; i++)
            {
                t.GetChild(i).gameObject.Wake();
            }
        }

        // an active object of the scene by name, or by a path of names "Root/Child/Sub" starting at a root object
        public static GameObject Find(string name)
        {
            bool byPath = name.IndexOf('/') >= 0;
            string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
            foreach (GameObject root in PlayerLoop.GetRootObjects())
            {
                if (!byPath)
                {
                    foreach (Transform t in root.GetComponentsInChildren<Transform>())
                    {
                        if (t.name == name)
                        {
                            return t.gameObject;
                        }
                    }
                }
                else if (root.name == parts[0] && root.activeSelf)
                {
                    Transform found = parts.Length == 1 ? root.transform : root.transform.Find(parts[1]);
                    if (found != null && found.gameObject.activeInHierarchy)
                    {
                        return found.gameObject;
                    }
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            c.OnAdded();
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && inScene && activeInHierarchy)
            {
                mb.awoken = true;
                PlayerLoop.Send(mb, "Awake");
            }
            return c;
        }

        public T GetComponent<T>()
        {
            for (int i = 0; i < components.Count; i++)
            {
                if (components[i] is T && !components[i].destroyed)
                {
                    return (T)(object)components[i];
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            for (int i = 0; i < components.Count; i++)
            {
                if (type.IsInstanceOfType(components[i]) && !components[i].destroyed)
                {
                    return components[i];
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            for (int i = 0; i < components.Count; i++)
            {
                if (components[i] is T && !components[i].destroyed)
                {
                    list.Add((T)(object)components[i]);
                }
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        internal void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            list.AddRange(GetComponents<T>());
            Transform t = transform;
            for (int i = 0; i < t.childCount; i++)
            {
                t.GetChild(i).gameObject.CollectInChildren(list, includeInactive);
            }
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            Transform t = transform;
            for (int i = t.childCount - 1; i >= 0; i--)
            {
                t.GetChild(i).gameObject.DestroyNow();
            }
            for (int i = components.Count - 1; i >= 1; i--)
            {
                components[i].DestroyNow();
            }
            t.DetachFromParent();
            t.destroyed = true;
            destroyed = true;
            PlayerLoop.Unregister(this);
        }

        // Deep copy of this hierarchy: every object and component, the copy's root placed under parent
        internal GameObject CloneInto(Transform parent, bool inScene)
        {
            GameObject copy = new GameObject(name, inScene);
            copy.layer = layer;
            copy.active = active;
            Transform src = transform;
            Transform dst = copy.transform;
            dst.CopyLocalFrom(src);
            if (!ReferenceEquals(parent, null))
            {
                dst.SetParent(parent, false);
            }
            for (int i = 1; i < components.Count; i++)
            {
                if (components[i].destroyed)
                {
                    continue;
                }
                Component c = components[i].CloneFor(copy);
                copy.components.Add(c);
            }
            for (int i = 0; i < src.childCount; i++)
            {
                src.GetChild(i).gameObject.CloneInto(dst, inScene);
            }
            if (ReferenceEquals(parent, null))
            {
                copy.Wake();
            }
            return copy;
        }
    }
}
