/*
 * Forces a full managed collection, then blocks until pending finalizers run.
 */
using System;
using UnityEngine;

/// <summary>
/// 内存优化.
/// </summary>
public class OptimizeService : Singleton<OptimizeService>
{
    public static void GC()
    {
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }
}
