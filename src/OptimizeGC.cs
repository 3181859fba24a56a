/*
 * Forces periodic garbage collection, with the period picked from the Mono heap size. From 5 s
 * after start, UpdateGCLevel runs every 0.5 s and adopts the interval of a matching gcLevels
 * entry. FixedUpdate then collects once that many unscaled seconds have passed, using the entry's
 * generation and mode, or a default full collect before any entry is chosen.
 */
using System;
using UnityEngine;
using UnityEngine.Profiling;

public class OptimizeGC : MonoBehaviour
{
    [Serializable]
    public class GCLevel
    {
        public uint usedSize;
        public float interval;

        public int generation;
        public System.GCCollectionMode mode;
    }

    public GCLevel[] gcLevels;

    public uint testCnt = 0;
    public uint realCnt = 0;

    public float interval = 36000f;
    private float mLastGCTime = 0f;
    private GCLevel mCurrGCLevel;

    /// <summary>
    /// Start this instance.
    /// </summary>
    private void Start()
    {
        InvokeRepeating("UpdateGCLevel", 5f, 0.5f);
    }

    /// <summary>
    /// 更新GC级别.
    /// </summary>
    private void UpdateGCLevel()
    {
        uint mono = Profiler.GetMonoUsedSize() / 1024u / 1024u;
        // Scans from the end and stops at the first level the heap (in MB) has reached, so levels
        // must be sorted by rising usedSize; with levels {0, 200} and a 250 MB heap, index 1 wins.
        for (int i = gcLevels.Length - 1; i >= 0; i--)
        {
            if (mono >= gcLevels[i].usedSize)
            {
                SetGCLevel(gcLevels[i]);
                break;
            }
        }
    }

    /// <summary>
    /// try select gcLevel
    /// </summary>
    /// <param name="value"></param>
    private void SetGCLevel(GCLevel value)
    {
        if (mCurrGCLevel == value)
            return;

        mCurrGCLevel = value;
        interval = mCurrGCLevel.interval;
    }

    private void FixedUpdate()
    {
        if (Time.unscaledTime - mLastGCTime >= interval)
        {
            mLastGCTime = Time.unscaledTime;
            GC();
        }
    }

    private void GC()
    {
        if (mCurrGCLevel != null)
            System.GC.Collect(mCurrGCLevel.generation, mCurrGCLevel.mode);
        else
            System.GC.Collect();
    }
}
