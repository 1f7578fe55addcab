// Stand-in for UnityEngine.Camera and Screen (Unity is not rebuilt here): an orthographic camera that maps
// screen pixels to world points; nothing is drawn.
namespace UnityEngine
{
    public sealed class Screen
    {
        // stand-in: a fixed screen (Unity reads them from the device)
        public static int width { get; } = 1334;
        public static int height { get; } = 750;
    }

    public sealed class Camera : Behaviour
    {
        public bool orthographic = true;
        public float orthographicSize = 5f;

        // world units per screen pixel: the view is 2 * orthographicSize high
        private float UnitsPerPixel
        {
            get { return 2f * orthographicSize / Screen.height; }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 cam = transform.position;
            float k = UnitsPerPixel;
            return new Vector3(cam.x + (position.x - Screen.width / 2f) * k, cam.y + (position.y - Screen.height / 2f) * k, cam.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 cam = transform.position;
            float k = UnitsPerPixel;
            return new Vector3((position.x - cam.x) / k + Screen.width / 2f, (position.y - cam.y) / k + Screen.height / 2f, position.z - cam.z);
        }
    }
}
