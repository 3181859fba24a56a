// Stand-in for the Unity engine: ParticleSystem and its renderer. No particle is simulated: the
// system keeps its settings and whether it plays. The emission module, as in the engine, is a view
// onto its system, so setting a member on a copy changes the system.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }

    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }

    public sealed class ParticleSystem : Component
    {
        bool m_Playing;
        bool m_Paused;
        bool m_EmissionEnabled = true;

        public bool isPlaying { get { return m_Playing && !m_Paused; } }
        /// <summary>
        /// Only a stored value here: it never advances while the system plays, while in Unity it
        /// moves on with the playback.
        /// </summary>
        public float time { get; set; }
        public bool loop { get; set; } = true;
        public float startSize { get; set; } = 1f;
        public ParticleSystemScalingMode scalingMode { get; set; } = ParticleSystemScalingMode.Local;

        public EmissionModule emission { get { return new EmissionModule(this); } }

        IEnumerable<ParticleSystem> WithChildren(bool withChildren)
        {
            if (!withChildren || gameObject == null) return new ParticleSystem[] { this };
            return GetComponentsInChildren<ParticleSystem>(true);
        }

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in WithChildren(withChildren))
            {
                ps.m_Playing = true;
                ps.m_Paused = false;
            }
        }

        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }

        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (ParticleSystem ps in WithChildren(withChildren))
            {
                ps.m_Playing = false;
                ps.m_Paused = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) ps.time = 0f;
            }
        }

        public void Pause() { Pause(true); }

        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem ps in WithChildren(withChildren))
            {
                if (ps.m_Playing) ps.m_Paused = true;
            }
        }

        public void Clear() { Clear(true); }
        /// <summary>
        /// Does nothing in this stub, while Unity removes every live particle of the system and,
        /// when asked, of its children.
        /// </summary>
        public void Clear(bool withChildren) { }

        // Moves the systems' time on (or to t when restarting) and leaves them paused there.
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }

        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (ParticleSystem ps in WithChildren(withChildren))
            {
                ps.time = restart ? t : ps.time + t;
                ps.m_Playing = true;
                ps.m_Paused = true;
            }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_System;

            internal EmissionModule(ParticleSystem system) { m_System = system; }

            public bool enabled
            {
                get { return m_System.m_EmissionEnabled; }
                set { m_System.m_EmissionEnabled = value; }
            }
        }
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
    }
}
