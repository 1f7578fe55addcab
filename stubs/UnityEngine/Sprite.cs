// Stand-in for UnityEngine.Sprite (Unity is not rebuilt here): a blank placeholder known by its name,
// with no pixels.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }
}
