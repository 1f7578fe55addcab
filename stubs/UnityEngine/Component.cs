// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour (Unity is not rebuilt here):
// components on a GameObject, enabled, and coroutines that the player loop resumes.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        internal override bool IsAlive()
        {
            return !destroyed && !gameObject.destroyed;
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public Component GetComponent(System.Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        // called once the component sits on its GameObject
        internal virtual void OnAdded()
        {
        }

        // the copy that Instantiate puts on the copied GameObject
        internal virtual Component CloneFor(GameObject go)
        {
            // MemberwiseClone copies every field, non-serialized ones too, and keeps references to
            // the source hierarchy. Unity's Instantiate copies serialized fields and points
            // references inside the hierarchy at the copies.
            Component c = (Component)MemberwiseClone();
            c.gameObject = go;
            return c;
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            // Destroying a Transform here destroys its GameObject; Unity refuses to destroy a
            // Transform and logs an error.
            if (this is Transform)
            {
                gameObject.DestroyNow();
                return;
            }
            MonoBehaviour mb = this as MonoBehaviour;
            if (mb != null && mb.awoken)
            {
                PlayerLoop.Send(mb, "OnDestroy");
            }
            destroyed = true;
            OnRemoved();
        }

        internal virtual void OnRemoved()
        {
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;

        public bool isActiveAndEnabled
        {
            get { return enabled && gameObject.activeInHierarchy; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        internal List<Coroutine> coroutines = new List<Coroutine>();

        internal override Component CloneFor(GameObject go)
        {
            MonoBehaviour c = (MonoBehaviour)base.CloneFor(go);
            c.awoken = false;
            c.started = false;
            c.coroutines = new List<Coroutine>();
            return c;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine(routine);
            PlayerLoop.StartCoroutine(this, co);
            return co;
        }
    }

    public sealed class Coroutine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingFor;
        internal float resumeTime;
        internal bool done;

        internal Coroutine(IEnumerator routine)
        {
            stack.Push(routine);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
