// Stand-in for UnityEngine.Sprite (Unity is not rebuilt here): a blank placeholder known by its name,
// with no pixels; it keeps its world size at scale 1 (default 1 x 1), which renderer bounds use.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        // stand-in: the sprite's size in world units (Unity gets it from the texture and pixels per unit)
        public readonly Vector2 size;

        public Sprite(string name) : this(name, Vector2.one)
        {
        }

        public Sprite(string name, Vector2 size)
        {
            this.name = name;
            this.size = size;
        }
    }
}
