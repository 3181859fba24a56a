/*
 * Holds particle sorting-order hooks and a static per-material table whose entries carry a sorting
 * order and a reference count.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Assertions;

public class ParticlesService : Singleton<ParticlesService>
{
    public static bool SetParticleSortingOrder(ParticleSystemRenderer psr)
    {
        return false;
    }

    public static void UnsetParticleSortingOrder(ParticleSystemRenderer psr)
    {
    }


    private static Dictionary<Material, MaterialRes> gSortingMats = new Dictionary<Material, MaterialRes>();
    private static int gsortingOrder = -50;
    /// <summary>
    /// refCnt can only change through AddRef and RemoveRef, and each call steps it by one.
    /// </summary>
    public class MaterialRes
    {
        public int sortingOrder;
        public int refCnt { get; private set; }
        public void AddRef() { ++refCnt; }
        public void RemoveRef() { --refCnt; }
    }


    #region gm tools
    public static void ClearUnvalidRef()
    {
    }
    #endregion
}
