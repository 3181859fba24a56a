/*
 * Scene character run by a Lua script and exposed to Lua through XLua's LuaCallCSharp attribute.
 * On Start it passes its speed to the view and, when luaPath is set, hands itself, the path and
 * the serialized sprite string to AIRoleService. Sleep, Action, Stand, Move, Fly and FlyRandom are
 * coroutines that end early once the component or its view is destroyed, because Unity's
 * overloaded null check makes this == null true then. Animation and movement go through
 * AIRoleView, and PathVisitor supplies the nodes, offset and ease for each path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class AIRole : ModelBase
{
    /// <summary>
    /// Counter shared by all instances; Awake pre-increments it, so the first uid is AIRole_1.
    /// </summary>
    private static int gAIRoleUid = 0;
    //ai角色资源
    public UnityEngine.Object prefab;
    public AIRoleView view;
    /// <summary>
    /// 动作配置文件
    /// </summary>
    public string luaPath;
    public AIPath[] paths;
    public AudioClip[] voices;
    [SerializeField]
    [HideInInspector]
    private string mSprites = null;

    public float scale = 1.0f;
    public float radius = 0.5f;
    public float height = 2.0f;
    public float speed = 2.5f;
    public float angularSpeed = 2000.0f;
    public float shadowSize = 0.5f;

    public int pathCount
    {
        get
        {
            return this.paths != null ? this.paths.Length : 0;
        }
    }

    public int voiceCount
    {
        get
        {
            return this.voices != null ? this.voices.Length : 0;
        }
    }
    public bool valid
    {
        get
        {
            // Uses Unity's overloaded equality, so this turns false once the component is
            // destroyed even while a reference to it is still held.
            return this != null;
        }
    }
    
    
    private void Awake()
    {
        base.uid = string.Format("AIRole_{0}", ++gAIRoleUid);
    }

    private void Start()
    {
        view.SetSpeed(speed);
        if (!string.IsNullOrEmpty(luaPath))
        {
            AIRoleService.RunAIRole(this, luaPath, mSprites);
        }
    }

    public IEnumerator Sleep(float time)
    {
        // Waits until time seconds of game time have passed, checked once per frame, and stops
        // early if the object is destroyed. Zero or negative time still waits one frame.
        float t = Time.time;
        if (time > 0)
        {
            while (this != null && Time.time - t < time)
            {
                yield return null;
            }
        }
        else
        {
            yield return null;
        }
    }

    public IEnumerator Action(string actName, float fadeLen, float breakPercent, string nextActName)
    {
        if (this == null || view == null)
        {
            yield break;
        }

        AnimationState animState = null;
        bool needWait = false;
        try
        {
            animState = view.UseAction(actName, fadeLen, nextActName);
            // Only looping or ping-pong clips make the coroutine wait; other clips return right
            // after starting. An exception from the view is logged instead of ending the
            // coroutine.
            needWait = animState != null && (animState.wrapMode == WrapMode.Loop || animState.wrapMode == WrapMode.PingPong);
        }
        catch (Exception e)
        {
            Debug.Log(e.Message);
        }

        if (needWait)
        {
            // Waits a fraction of the clip length times its speed; for example, length 2,
            // speed 1 and breakPercent 0.5 wait 1 second.
            yield return Sleep(animState.length * animState.speed * breakPercent);
        }
    }

    public IEnumerator Stand(string actName, float time)
    {
        if (this == null || view == null)
        {
            yield break;
        }

        // The view plays the act, queues idle_0 after it and stops any agent path or flight tween
        // before the wait starts.
        view.Stand(actName);
        yield return Sleep(time);
    }

    public void Speak(int idx)
    {
        if (voices == null || voices.Length <= 0)
        {
            return;
        }

        if (this.view == null)
        {
            return;
        }

        // Out-of-range indexes take the nearest clip; with three clips, -1 plays clip 0 and 7
        // plays clip 2.
        idx = Mathf.Clamp(idx, 0, voices.Length - 1);
        AudioClip ac = voices[idx];
        this.view.Speak(ac);
    }

    public void Talk(string txt, float time)
    {
        if (string.IsNullOrEmpty(txt) || view == null)
        {
            return;
        }

        view.Talk(txt, time);
    }

    public void TalkByCfgId(int txtId, float time)
    {
        // An empty resolved text makes Talk return without showing anything.
        string txt = TextService.GetTextModelFinalText(txtId);
        Talk(txt, time);
    }

    // 调整移动速度
    public void Speed(float value)
    {
        if (this == null || view == null)
        {
            return;
        }

        speed = value;
        view.SetSpeed(value);
    }

    public PathVisitor SelectPath(int idx)
    {
        // With no paths the result is null, which Move treats as nothing to do.
        if (paths == null || paths.Length == 0)
        {
            return null;
        }

        // clamp
        idx = idx < 0 ? 0 : idx;
        idx = idx >= paths.Length ? (paths.Length - 1) : idx;

        return new PathVisitor(paths[idx]);
    }

    private IEnumerator MoveSingle(Vector3 dest, DG.Tweening.Ease ease)
    {
        if (this == null || view == null)
        {
            yield break;
        }

        // The view returns the destination it actually uses, or the current position when it has
        // no usable agent, so arrival is tested against that value.
        dest = view.MoveTo(dest, ease);
        while (this != null && !view.MoveToArrived(dest))
        {
            yield return null;
        }
    }

    public IEnumerator Move(PathVisitor pathVisitor, int nodeCount)
    {
        if (pathVisitor == null)
        {
            yield break;
        }

        // Each step takes the visitor's next node; a null node is skipped but still counts toward
        // nodeCount.
        for (int i = 0; i < nodeCount; i++)
        {
            if (this == null)
            {
                yield break;
            }

            Transform tf = pathVisitor.NextNode();
            if (tf != null)
            {
                Vector3 dest = tf.position;
                Vector3 offset = pathVisitor.offset;
                // Only the horizontal part of the visitor offset is added, so the height comes
                // from the node.
                offset.y = 0;
                yield return MoveSingle(dest + offset, pathVisitor.ease);
            }
        }
    }

    public IEnumerator Fly(PathVisitor pathVisitor, int count)
    {
        if (this == null || view == null)
        {
            yield break;
        }

        for (int i = 0; i < count; i++)
        {
            if (this == null)
            {
                yield break;
            }

            // 寻找路径
            bool arrived = false;
            List<Transform> paths = null;
            // Order and pingpong visitors give their next path, any other type a random one.
            switch (pathVisitor.pathType)
            {
                case AIPath.PathType.order:
                case AIPath.PathType.pingpong:
                    paths = pathVisitor.NextPath();
                    break;
                default:
                    paths = pathVisitor.RandomPath();
                    break;
            }

            // 沿路径运动
            view.FlyPath(paths.ToArray(), pathVisitor.ease, 
                    delegate () { arrived = true; });
            // arrived is set only by the tween's completion callback, so this waits for the whole
            // flight.
            while (this != null && !arrived)
            {
                yield return null;
            }
        }
    }

    public IEnumerator FlyRandom(PathVisitor pathVisitor, float min, float max, int pathMin, int pathMax, int count, DG.Tweening.Ease ease)
    {
        if (this == null || view == null)
        {
            yield break;
        }

        // A count of zero or less keeps the role flying until it is destroyed, up to int.MaxValue
        // flights.
        count = count <= 0 ? int.MaxValue : count;
        for (int i = 0; i < count; i++)
        {
            if (this == null)
            {
                yield break;
            }

            // Integer Random.Range excludes the upper bound, so pathMin 2 and pathMax 5 give 2, 3
            // or 4 points.
            int pc = UnityEngine.Random.Range(pathMin, pathMax);
            List<Transform> tfs = pathVisitor.RandomPath(min, max, pc);
            bool arrived = false;
            view.FlyPath(tfs.ToArray(), ease, 
                    delegate () { arrived = true; });

            while (this != null && !arrived)
            {
                yield return null;
            }
        }
    }
}
