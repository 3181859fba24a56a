// Stand-in for the Unity engine: the audio types. No sound is made: a source keeps its settings
// and counts as playing until its clip's length has passed (or until stopped, when it loops).
using System;

namespace UnityEngine
{
    public enum AudioClipLoadType { DecompressOnLoad = 0, CompressedInMemory = 1, Streaming = 2 }

    public sealed class AudioClip : Object
    {
        float[] m_Data = new float[0];

        internal override void OnCloned(Object original) { m_Data = (float[])m_Data.Clone(); }

        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
        public int samples { get; private set; }
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public AudioClipLoadType loadType { get { return AudioClipLoadType.DecompressOnLoad; } }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip.samples = lengthSamples;
            clip.channels = channels;
            clip.frequency = frequency;
            clip.m_Data = new float[Math.Max(0, lengthSamples * channels)];
            return clip;
        }

        public bool GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            int n = Math.Max(0, Math.Min(data.Length, m_Data.Length - start));
            Array.Copy(m_Data, start, data, 0, n);
            return true;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            int n = Math.Max(0, Math.Min(data.Length, m_Data.Length - start));
            Array.Copy(data, 0, m_Data, start, n);
            return true;
        }
    }

    public sealed class AudioSource : Behaviour
    {
        bool m_Playing;
        bool m_Paused;
        float m_StartTime;
        float m_OneShotEnd;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public int priority { get; set; } = 128;
        public float spread { get; set; }
        public float maxDistance { get; set; } = 500f;

        public float time
        {
            get
            {
                if (!m_Playing || clip == null || clip.length <= 0f) return 0f;
                float t = (Time.time - m_StartTime) * Math.Abs(pitch);
                return loop ? t % clip.length : Math.Min(t, clip.length);
            }
            set { m_StartTime = Time.time - value; }
        }

        public int timeSamples
        {
            get { return clip != null ? (int)(time * clip.frequency) : 0; }
            set { if (clip != null && clip.frequency > 0) time = (float)value / clip.frequency; }
        }

        public bool isPlaying
        {
            get
            {
                if (m_Paused) return false;
                if (Time.time < m_OneShotEnd) return true;
                if (!m_Playing) return false;
                if (loop || clip == null) return m_Playing && clip != null;
                return (Time.time - m_StartTime) * Math.Abs(pitch) < clip.length;
            }
        }

        public void Play()
        {
            m_Playing = true;
            m_Paused = false;
            m_StartTime = Time.time;
        }

        /// <summary>
        /// Starts at once in this stub, while Unity waits for the delay, which it counts in
        /// samples.
        /// </summary>
        public void Play(ulong delay) { Play(); }

        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip == null) return;
            m_OneShotEnd = Math.Max(m_OneShotEnd, Time.time + clip.length);
        }

        public void Stop()
        {
            m_Playing = false;
            m_Paused = false;
            m_OneShotEnd = 0f;
        }

        public void Pause() { if (m_Playing) m_Paused = true; }
        public void UnPause() { m_Paused = false; }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}
