// Stand-in for DOTween (Demigiant): the part that moves every live tween one step per engine frame,
// from a hidden object's Update. A tween whose target object was destroyed is dropped silently.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenRunner
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();
        static TweenRunnerBehaviour s_Runner;

        internal static void Add(Tween t)
        {
            s_Tweens.Add(t);
            if (s_Runner == null)
            {
                GameObject go = new GameObject("[DOTween]");
                go.hideFlags = HideFlags.HideAndDontSave;
                Object.DontDestroyOnLoad(go);
                s_Runner = go.AddComponent<TweenRunnerBehaviour>();
            }
        }

        internal static void Step(float dt)
        {
            Tween[] tweens = s_Tweens.ToArray();
            for (int i = 0; i < tweens.Length; i++)
            {
                Tween t = tweens[i];
                if (t.killed)
                {
                    continue;
                }
                if (t.TargetGone())
                {
                    t.killed = true;
                    continue;
                }
                t.Advance(dt);
            }
            s_Tweens.RemoveAll(t => t.killed);
        }
    }

    internal class TweenRunnerBehaviour : MonoBehaviour
    {
        void Update()
        {
            TweenRunner.Step(Time.deltaTime);
        }
    }
}
