// Stand-in for UnityEngine.AudioClip and AudioSource (Unity is not rebuilt here): no sound is made; a source
// knows its clip and whether it is playing. A clip is a blank placeholder (no samples, length 0), so a
// non-looping source has stopped by the next frame.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }

        public float length
        {
            get { return 0f; }
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1f;
        public float spatialBlend;

        private bool playing;
        private float endTime;
        private int startFrame;

        public bool isPlaying
        {
            get
            {
                if (!playing || clip == null)
                {
                    return false;
                }
                return loop || Time.time < endTime || Time.frameCount == startFrame;
            }
        }

        public void Play()
        {
            playing = clip != null;
            endTime = Time.time + (clip == null ? 0 : clip.length);
            startFrame = Time.frameCount;
        }

        public void Stop()
        {
            playing = false;
        }
    }
}
