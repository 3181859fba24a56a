/*
 * Tracks loading progress as a stack of nested Rate nodes, so each loading step can report
 * progress in its own 0 to 1 range. BeginLoading switches to the loading state and pushes a root
 * node. PushRate gives each new node a share of its parent's remaining progress. AddProgress and
 * SetProgress update the current node and pass scaled deltas up to the root, and PopRate completes
 * the current node. EndLoading completes the root and returns to idle; while idle, every progress
 * call is ignored and progress reads 1.
 */
using UnityEngine;
using System.Collections;

public class LoadingService
{
    public enum LoadingState
    {
        idle, loading
    }

    // 加载状态
    public static LoadingState state { get; private set; }

    // 当前加载状态
    public static bool isIdle { get { return state == LoadingState.idle; } }
    public static bool isLoading { get { return state == LoadingState.loading; } }
    public static string debugDesc { get { return gCurrRate == null ? null : gCurrRate.desc; } }

    // 快速加载标记
    public static bool quickLoading { get; private set; }
    public static int quickSplit { get; private set; }

    public class Rate
    {
        public Rate parent;
        public float rate;
        public float progress;
        public float beginTime;

        // debug
        public string desc;

        /// <summary>
        /// Progress stops at 1. The parent receives delta multiplied by this node's rate, so a
        /// child with rate 0.4 moving by 0.5 raises its parent by 0.2.
        /// </summary>
        public void AddProgress(float delta)
        {
            if (rate > 1)
                return;

            if (float.IsNaN(rate))
                return;

            progress += delta;
            progress = progress > 1 ? 1 : progress;

            if (parent != null)
                parent.UpdateProgress(this, delta);
        }

        void UpdateProgress(Rate child, float delta)
        {
            if (child == null)
                return;

            delta = child.rate * delta;
            progress += delta;
            progress = progress > 1 ? 1 : progress;

            if (parent != null)
                parent.UpdateProgress(this, delta);
        }
    }

    static System.Collections.Generic.Stack<Rate> gStack = new System.Collections.Generic.Stack<Rate>();


    public static float progress { get { return gRootRate == null ? 1 : gRootRate.progress; } }
    static Rate gRootRate;
    static Rate gCurrRate;

    public static void SetQuickLoading(bool value)
    {
        quickLoading = value;
    }

    public static void BeginLoading()
    {
        state = LoadingState.loading;
        quickLoading = true;
        quickSplit = 3;
        gStack.Clear();
        // gCurrRate is nulled before PushRate so the new node becomes a root with rate 1.
        gRootRate = null;
        gCurrRate = null;
        PushRate(1);
        gRootRate = gCurrRate;
    }

    public static void SetQuickSplit(int value)
    {
        quickSplit = value;
    }

    // 使用该方法来创建进度父控制
    // 每次EndLoading强制请空
    public static void PushRate(float value, string desc = null)
    {
        if (isIdle)
            return;

        var newRate = new Rate();
        newRate.parent = gCurrRate;
        // A child takes value times the parent's remaining share. With the root at 0.2,
        // PushRate(0.5) gives rate 0.4, so finishing the child adds 0.4 to the root.
        newRate.rate = gCurrRate == null ? 1 : (1 - gCurrRate.progress) * value;
        newRate.progress = 0;
        newRate.beginTime = Time.unscaledTime;
        newRate.desc = desc;
        gCurrRate = newRate;
        gStack.Push(gCurrRate);
    }

    public static void PopRate()
    {
        if (isIdle)
            return;

        // The root node is never popped here; only EndLoading removes it.
        if (gStack.Count <= 1)
            return;

        // Completes the child before removing it, so its full share reaches the parent.
        AddProgress(1 - gCurrRate.progress);
        gStack.Pop();
        gCurrRate = gStack.Peek();
    }

    public static void AddProgress(float delta)
    {
        if (isIdle)
            return;

        gCurrRate.AddProgress(delta);
    }

    public static void SetProgress (float progress)
    {
        if (isIdle)
            return;

        // Sets an absolute value by adding the difference. That difference can be negative, and
        // then it lowers the ancestors too.
        AddProgress(progress - gCurrRate.progress);
    }

    public static UnityEngine.WaitForEndOfFrame gWaitForEndOfFrame = new WaitForEndOfFrame();
    public static object gWaitAFrame = null;
    public static IEnumerator Wait()
    {
        if (quickLoading)
            yield return gWaitAFrame;
        else
            yield return null;
    }

    public static void EndLoading()
    {
        if (isIdle)
            return;

        AddProgress(1 - gCurrRate.progress);
        gStack.Clear();
        gRootRate = null;
        gCurrRate = null;
        state = LoadingState.idle;
        quickLoading = false;
    }
}
