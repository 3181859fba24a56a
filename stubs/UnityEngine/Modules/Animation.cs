// Stand-in for the Unity engine: the animation types (legacy Animation and its states and clips,
// Animator, curves). Nothing is animated: playing records which state plays, clips keep their
// events, and curves evaluate as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

    public class Motion : Object
    {
    }

    public sealed class AnimationClip : Motion
    {
        List<AnimationEvent> m_Events = new List<AnimationEvent>();

        internal override void OnCloned(Object original) { m_Events = new List<AnimationEvent>(m_Events); }

        public float length { get; set; }
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; }
        /// <summary>
        /// Here a clip counts as empty when its length is not positive. Unity calls a clip empty
        /// when it has no curves and no events.
        /// </summary>
        public bool empty { get { return length <= 0f; } }

        public AnimationEvent[] events
        {
            get { return m_Events.ToArray(); }
            set
            {
                m_Events.Clear();
                if (value != null) m_Events.AddRange(value);
                m_Events.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public void AddEvent(AnimationEvent evt)
        {
            if (evt == null) return;
            m_Events.Add(evt);
            m_Events.Sort((a, b) => a.time.CompareTo(b.time));
        }
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public float time { get; set; }
        public SendMessageOptions messageOptions { get; set; }
    }

    public sealed class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public int layer { get; set; }

        public float length { get { return clip != null ? clip.length : 0f; } }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length > 0f ? speed / length : 0f; }
            set { speed = value * length; }
        }

        internal object MemberwiseCopy() { return MemberwiseClone(); }
    }

    // The legacy animation component: named states, one per clip.
    public sealed class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> m_States = new List<AnimationState>();

        // The copy gets its own states for the same clips.
        internal override void OnCloned(Object original)
        {
            List<AnimationState> states = new List<AnimationState>(m_States.Count);
            foreach (AnimationState s in m_States)
            {
                AnimationState c = (AnimationState)s.MemberwiseCopy();
                states.Add(c);
            }
            m_States = states;
        }

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }

        public AnimationState this[string name]
        {
            get
            {
                for (int i = 0; i < m_States.Count; i++) if (m_States[i].name == name) return m_States[i];
                return null;
            }
        }

        public bool isPlaying
        {
            get
            {
                for (int i = 0; i < m_States.Count; i++) if (m_States[i].enabled) return true;
                return false;
            }
        }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.enabled;
        }

        public IEnumerator GetEnumerator() { return new List<AnimationState>(m_States).GetEnumerator(); }

        public int GetClipCount() { return m_States.Count; }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s != null ? s.clip : null;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            AnimationState s = this[newName];
            if (s == null)
            {
                s = new AnimationState();
                s.name = newName;
                m_States.Add(s);
            }
            s.clip = clip;
            s.wrapMode = clip.wrapMode;
        }

        /// <summary>
        /// The frame range and loop-frame arguments are ignored, so the whole clip is added under
        /// newName. Unity cuts the clip to firstFrame..lastFrame.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(clip, newName); }

        AnimationState StateFor(string animation)
        {
            if (animation == null)
            {
                if (clip == null) return null;
                foreach (AnimationState s in m_States) if (s.clip == clip) return s;
                AddClip(clip, clip.name);
                return this[clip.name];
            }
            return this[animation];
        }

        // Plays the state: the others on its layer (or all) stop, and its time restarts.
        bool Start(AnimationState state, PlayMode mode)
        {
            if (state == null) return false;
            foreach (AnimationState s in m_States)
            {
                if (s != state && (mode == PlayMode.StopAll || s.layer == state.layer))
                {
                    s.enabled = false;
                    s.weight = 0f;
                }
            }
            state.enabled = true;
            state.weight = 1f;
            state.time = 0f;
            return true;
        }

        public bool Play() { return Play(PlayMode.StopSameLayer); }
        public bool Play(PlayMode mode) { return Start(StateFor(null), mode); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode) { return Start(StateFor(animation), mode); }

        /// <summary>
        /// There is no fade here: the state plays at once, and fadeLength is ignored. Unity blends
        /// to the state over fadeLength seconds.
        /// </summary>
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }

        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }
        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }

        /// <summary>
        /// With CompleteOthers while a state is playing, nothing starts now or later, and the named
        /// state itself is returned. Unity returns a new copy of the state that starts when the
        /// others finish.
        /// </summary>
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null) return null;
            if (queue == QueueMode.PlayNow || !isPlaying) Start(s, mode);
            return s;
        }

        public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength) { return PlayQueued(animation); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue) { return PlayQueued(animation, queue); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode) { return PlayQueued(animation, queue, mode); }

        public void Stop()
        {
            foreach (AnimationState s in m_States)
            {
                s.enabled = false;
                s.time = 0f;
            }
        }

        public void Stop(string name)
        {
            AnimationState s = this[name];
            if (s == null) return;
            s.enabled = false;
            s.time = 0f;
        }

        /// <summary>
        /// This does nothing. Unity applies the enabled states at their current times to the
        /// object.
        /// </summary>
        public void Sample() { }
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public sealed class Avatar : Object
    {
        /// <summary>
        /// This is always true. Unity reports whether the avatar was built correctly.
        /// </summary>
        public bool isValid { get { return true; } }
    }

    public struct AnimatorStateInfo
    {
        internal int m_Name;
        internal int m_Path;
        internal float m_Length;
        internal float m_NormalizedTime;
        internal float m_Speed;
        internal bool m_Loop;

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return hash == m_Name || hash == m_Path;
        }

        public float normalizedTime { get { return m_NormalizedTime; } }
        public float length { get { return m_Length; } }
        public float speed { get { return m_Speed; } }
        public bool loop { get { return m_Loop; } }
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
        public float weight { get; internal set; }
    }

    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    public class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
    }

    // The state-machine animator: parameters keep their values and Play records the state per layer.
    public class Animator : Behaviour
    {
        Dictionary<int, object> m_Parameters = new Dictionary<int, object>();
        Dictionary<int, AnimatorStateInfo> m_States = new Dictionary<int, AnimatorStateInfo>();

        internal override void OnCloned(Object original)
        {
            m_Parameters = new Dictionary<int, object>(m_Parameters);
            m_States = new Dictionary<int, AnimatorStateInfo>(m_States);
        }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public float speed { get; set; } = 1f;
        /// <summary>
        /// Root motion is never produced, so these are always zero and empty. Unity returns the
        /// last frame's root-motion delta and the controller's parameters.
        /// </summary>
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public AnimatorControllerParameter[] parameters { get { return new AnimatorControllerParameter[0]; } }

        // A stable 32-bit hash of the name (CRC-32).
        public static int StringToHash(string name)
        {
            if (name == null) return 0;
            uint crc = 0xFFFFFFFFu;
            foreach (char ch in name)
            {
                crc ^= (byte)ch;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return (int)~crc;
        }

        T GetParam<T>(int id)
        {
            object v;
            return m_Parameters.TryGetValue(id, out v) && v is T ? (T)v : default(T);
        }

        public void SetFloat(string name, float value) { m_Parameters[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Parameters[id] = value; }
        /// <summary>
        /// The value is set at once, and dampTime and deltaTime are ignored. Unity moves the
        /// parameter toward the value over dampTime.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public float GetFloat(string name) { return GetParam<float>(StringToHash(name)); }
        public float GetFloat(int id) { return GetParam<float>(id); }

        public void SetInteger(string name, int value) { m_Parameters[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Parameters[id] = value; }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            AnimatorStateInfo info = new AnimatorStateInfo();
            info.m_Name = stateNameHash;
            info.m_Path = stateNameHash;
            info.m_NormalizedTime = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            info.m_Speed = 1f;
            // A negative layer is stored as layer 0. In Unity, layer -1 plays the first state with
            // that name on any layer.
            m_States[layer < 0 ? 0 : layer] = info;
        }

        /// <summary>
        /// This does no transition: it is Play at time 0, or at the given offset. Unity blends over
        /// normalizedTransitionDuration.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName, -1, 0f); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { Play(stateName, layer, 0f); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer, normalizedTimeOffset); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration) { Play(stateHashName, -1, 0f); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer) { Play(stateHashName, layer, 0f); }

        /// <summary>
        /// This always returns an empty array. Unity lists the clips playing on the layer with
        /// their weights.
        /// </summary>
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }

        /// <summary>
        /// This does nothing, so no state advances. Unity evaluates the animator by deltaTime.
        /// </summary>
        public void Update(float deltaTime) { }
        /// <summary>
        /// This always returns null. Unity returns the mapped bone's transform for a humanoid
        /// avatar.
        /// </summary>
        public Transform GetBoneTransform(HumanBodyBones humanBoneId) { return null; }
    }

    public enum HumanBodyBones
    {
        Hips = 0, LeftUpperLeg = 1, RightUpperLeg = 2, LeftLowerLeg = 3, RightLowerLeg = 4, LeftFoot = 5, RightFoot = 6,
        Spine = 7, Chest = 8, Neck = 9, Head = 10, LeftShoulder = 11, RightShoulder = 12, LeftUpperArm = 13,
        RightUpperArm = 14, LeftLowerArm = 15, RightLowerArm = 16, LeftHand = 17, RightHand = 18
    }

    [Serializable]
    public struct Keyframe
    {
        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
            tangentMode = 0;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
    }

    // A curve through keys, cubic Hermite between neighbouring keys with their tangents.
    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve() { }

        public AnimationCurve(params Keyframe[] keys)
        {
            if (keys != null) m_Keys.AddRange(keys);
            Sort();
        }

        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set
            {
                m_Keys = new List<Keyframe>(value ?? new Keyframe[0]);
                Sort();
            }
        }

        public int length { get { return m_Keys.Count; } }

        public Keyframe this[int index] { get { return m_Keys[index]; } }

        void Sort() { m_Keys.Sort((a, b) => a.time.CompareTo(b.time)); }

        float WrapTime(float t)
        {
            float start = m_Keys[0].time;
            float end = m_Keys[m_Keys.Count - 1].time;
            float len = end - start;
            if (len <= 0f) return start;
            if (t < start)
            {
                if (preWrapMode == WrapMode.Loop) return start + Mathf.Repeat(t - start, len);
                if (preWrapMode == WrapMode.PingPong) return start + Mathf.PingPong(t - start, len);
                return start;
            }
            if (t > end)
            {
                if (postWrapMode == WrapMode.Loop) return start + Mathf.Repeat(t - start, len);
                if (postWrapMode == WrapMode.PingPong) return start + Mathf.PingPong(t - start, len);
                return end;
            }
            return t;
        }

        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            if (n == 1) return m_Keys[0].value;
            float t = WrapTime(time);
            int i = 0;
            while (i < n - 2 && t > m_Keys[i + 1].time) i++;
            Keyframe k0 = m_Keys[i];
            Keyframe k1 = m_Keys[i + 1];
            float dt = k1.time - k0.time;
            if (dt <= 0f) return k0.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;
            float s = (t - k0.time) / dt;
            float s2 = s * s;
            float s3 = s2 * s;
            float h00 = 2f * s3 - 3f * s2 + 1f;
            float h10 = s3 - 2f * s2 + s;
            float h01 = -2f * s3 + 3f * s2;
            float h11 = s3 - s2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0f;
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
        {
            return new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
        }
    }
}
