// Stand-in for Unity's rendering types (Unity is not rebuilt here): renderers, materials, shaders and particle
// systems as plain data that scripts set and read; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, float> globalFloats = new Dictionary<string, float>();

        private Shader(string name)
        {
            this.name = name;
        }

        // the same Shader for the same name
        public static Shader Find(string name)
        {
            Shader shader;
            if (!shaders.TryGetValue(name, out shader))
            {
                shader = new Shader(name);
                shaders.Add(name, shader);
            }
            return shader;
        }

        public static void SetGlobalFloat(string name, float value)
        {
            globalFloats[name] = value;
        }

        public static float GetGlobalFloat(string name)
        {
            float value;
            globalFloats.TryGetValue(name, out value);
            return value;
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Shader shader;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader == null ? string.Empty : shader.name;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            floats = new Dictionary<string, float>(source.floats);
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }
    }

    public class Renderer : Component
    {
        // Unity's default sprite material, for renderers that a prefab did not give one
        internal const string DefaultShader = "Sprites/Default";

        private Material mat;

        public bool enabled = true;

        // this renderer's own Material
        public Material material
        {
            get
            {
                if (mat == null)
                {
                    mat = new Material(Shader.Find(DefaultShader));
                }
                return mat;
            }
            set { mat = value; }
        }

        public virtual Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

        internal override Component CloneFor(GameObject go)
        {
            Renderer c = (Renderer)base.CloneFor(go);
            c.mat = mat == null ? null : new Material(mat);
            return c;
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;

        // the sprite's world size times the lossy scale, turned with the transform, centred on its position
        public override Bounds bounds
        {
            get
            {
                if (sprite == null)
                {
                    return base.bounds;
                }
                Vector3 scale = transform.lossyScale;
                float w = Mathf.Abs(sprite.size.x * scale.x);
                float h = Mathf.Abs(sprite.size.y * scale.y);
                float angle = transform.eulerAngles.z * Mathf.Deg2Rad;
                float cos = Mathf.Abs(Mathf.Cos(angle));
                float sin = Mathf.Abs(Mathf.Sin(angle));
                return new Bounds(transform.position, new Vector3(w * cos + h * sin, w * sin + h * cos, 0));
            }
        }
    }

    public sealed class ParticleSystem : Component
    {
        // a view of the particle system's main settings; writes go through to the particle system
        public struct MainModule
        {
            private readonly ParticleSystem system;

            internal MainModule(ParticleSystem system)
            {
                this.system = system;
            }

            public bool loop
            {
                set { system.looping = value; }
            }
        }

        private bool looping;
        private bool playing;

        public MainModule main
        {
            get { return new MainModule(this); }
        }

        public void Play()
        {
            playing = true;
        }
    }
}
