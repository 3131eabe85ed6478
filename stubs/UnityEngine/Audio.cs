// Stand-in for Unity's audio (UnityEngine): no sound is made. A clip counts as playing until its
// length in seconds of game time has passed since Play.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        float playedAt;
        bool played;

        public bool isPlaying
        {
            get { return played && clip != null && Time.time - playedAt < clip.length; }
        }

        public void Play()
        {
            played = true;
            playedAt = Time.time;
        }
    }
}
