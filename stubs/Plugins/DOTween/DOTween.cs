// Stand-in for DOTween (Demigiant): the generic tween of any value reached through a getter and a setter.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public static class DOTween
    {
        // Tweens the value from what the getter gives on the first frame to endValue.
        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            Vector3 start = Vector3.zero;
            return new Tweener(setter.Target, duration,
                () => { start = getter(); },
                (t, f) => setter(Vector3.LerpUnclamped(start, endValue, t.Eased(f))));
        }
    }
}
