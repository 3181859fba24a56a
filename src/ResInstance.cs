using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A copy handed out by a ResPool (or the pool's own prefab, which stays hidden under the pool).
/// The user places it with Bind and gives it back with Recycle; it then waits in its pool to be
/// handed out again. Its ResPrefab hears each step and may hold the recycle back until it has
/// finished (e.g. particles fading out).
/// </summary>
public class ResInstance : MonoBehaviour
{
    public enum ResInstType
    {
        prefab,
        body,
        particles,
        originActor,
    }

    public enum ResInstMode
    {
        Normal,
        Preview,
    }

    public delegate void InstRequested(ResInstance inst);

    public ResPool pool;
    public ResPrefab resPrefab;
    /// <summary>
    /// Give the copy back to the pool when it gets disabled.
    /// </summary>
    public bool recyleWhenDisable;
    public ModelBase datum;
    public ResInstMode instMode = ResInstMode.Normal;
    /// <summary>
    /// Time.time at which a copy hidden by DelayShow shows again.
    /// </summary>
    public float delayShow;

    /// <summary>
    /// Raised when the copy is given back, before it is reset.
    /// </summary>
    public Action onRecyleEvts;

    /// <summary>
    /// Raised when a copy that came back is handed out again.
    /// </summary>
    public Action onReuseEvts;

    public ResInstType instType { get; private set; }

    /// <summary>
    /// The pool's prefab this copy was made from.
    /// </summary>
    public ResInstance originPrefab { get; private set; }

    public bool isUsing { get; private set; }

    /// <summary>
    /// The equipment effect levels on the copy, if it has them.
    /// </summary>
    public EquipEffectLv effectLv { get { return GetComponent<EquipEffectLv>(); } }
    public bool isPrefab { get { return originPrefab == null; } }
    public bool isNormal { get { return instMode == ResInstMode.Normal; } }
    public bool isImmortal { get { return resPrefab == null || resPrefab.isImmortal; } }

    /// <summary>
    /// True when the pool really loaded its asset.
    /// </summary>
    public bool isValidRes { get { return pool != null && pool.asset != null; } }

    /// <summary>
    /// Quality level last applied by QualityService.
    /// </summary>
    public int qualityLevel { get; private set; }

    bool mVisible = true;
    public bool visible
    {
        get { return mVisible; }
        set
        {
            mVisible = value;
            Renderer[] rs = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < rs.Length; ++i)
            {
                rs[i].enabled = value;
            }
        }
    }

    public void _InitPrefab(ResInstType type)
    {
        instType = type;
    }

    public void _SetOrigin(ResPool value, ResInstance prefab)
    {
        pool = value;
        originPrefab = prefab;
        instType = prefab.instType;
        recyleWhenDisable = prefab.recyleWhenDisable;
    }

    public void _Instanced(ModelBase value)
    {
        datum = value;
        isUsing = true;
        gameObject.SetActive(true);
        if (resPrefab != null)
        {
            resPrefab._Instanced();
        }
    }

    public void _Reuse(ModelBase value)
    {
        datum = value;
        isUsing = true;
        instMode = ResInstMode.Normal;
        gameObject.SetActive(true);
        if (resPrefab != null)
        {
            resPrefab._Reuse();
        }
        if (onReuseEvts != null)
        {
            onReuseEvts();
        }
    }

    /// <summary>
    /// Gives the copy back. Unless imm, its ResPrefab may hold the recycle back and do it itself
    /// later. With removeFromParent the copy is taken off its parent (so it survives the parent
    /// being destroyed), otherwise only hidden.
    /// </summary>
    public void Recycle(bool imm = false, bool removeFromParent = true)
    {
        if (!isUsing)
            return;
        if (!imm && resPrefab != null && !resPrefab._QueryRecycle())
            return;

        isUsing = false;
        if (onRecyleEvts != null)
        {
            onRecyleEvts();
        }
        if (resPrefab != null)
        {
            resPrefab._Recycle();
        }
        datum = null;
        delayShow = 0;

        bool destroyInst = pool == null || pool.prefab == null;
        Singleton<PoolService>.instance._Recycle(this, removeFromParent, destroyInst);
        if (!destroyInst && !removeFromParent && !mDisabling)
        {
            SetActive(false);
        }
        if (pool != null)
        {
            pool._Recycle(this, destroyInst);
        }
        else
        {
            Destroy(gameObject);
        }

        if (!destroyInst && resPrefab != null)
        {
            resPrefab._Recycled();
        }
    }

    bool mDisabling;

    void OnDisable()
    {
        if (recyleWhenDisable && isUsing)
        {
            // Already going inactive, so the recycle leaves the active state alone.
            mDisabling = true;
            try
            {
                Recycle(true, false);
            }
            finally
            {
                mDisabling = false;
            }
        }
    }

    public void Bind(Transform parent)
    {
        Bind(parent, Vector3.zero, Quaternion.identity, Vector3.one);
    }

    public void Bind(Transform parent, Vector3 pos)
    {
        Bind(parent, pos, Quaternion.identity, Vector3.one);
    }

    public void Bind(Transform parent, Vector3 pos, Quaternion rot)
    {
        Bind(parent, pos, rot, Vector3.one);
    }

    /// <summary>
    /// Places the copy under parent at the local position, rotation and scale given; without a
    /// parent, at that world position and rotation.
    /// </summary>
    public void Bind(Transform parent, Vector3 pos, Quaternion rot, Vector3 scale)
    {
        Transform t = transform;
        if (parent != null)
        {
            t.SetParent(parent, false);
            t.localPosition = pos;
            t.localRotation = rot;
        }
        else
        {
            t.SetParent(null, false);
            t.position = pos;
            t.rotation = rot;
        }
        t.localScale = scale;
    }

    public void SetActive(bool value)
    {
        gameObject.SetActive(value);
    }

    public void SetLayer(int layer)
    {
        List<Transform> all = GoHelper.GetAllChilds(transform, true);
        for (int i = 0, max = all.Count; i < max; ++i)
        {
            all[i].gameObject.layer = layer;
        }
    }

    public void UpdateQuality(int level)
    {
        qualityLevel = level;
    }

    /// <summary>
    /// Draws the copy inside a UI panel: every renderer gets the sorting order and its materials
    /// the render queue.
    /// </summary>
    public void UpdateUIRenerQueue(int queue, int sortingOrder)
    {
        Renderer[] rs = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < rs.Length; ++i)
        {
            Renderer r = rs[i];
            r.sortingOrder = sortingOrder;
            Material[] mats = r.materials;
            for (int j = 0; j < mats.Length; ++j)
            {
                if (mats[j] != null)
                {
                    mats[j].renderQueue = queue;
                }
            }
        }
    }

    /// <summary>
    /// Hides the copy now and shows it again delay seconds later.
    /// </summary>
    public void DelayShow(float delay)
    {
        delayShow = Time.time + delay;
        SetActive(false);
        PoolService._DelayShowRes(this);
    }

    public void _ShowByDelay()
    {
        delayShow = 0;
        if (isUsing)
        {
            SetActive(true);
        }
    }

    /// <summary>
    /// Draws every renderer of the copy with mat on top of its own materials.
    /// </summary>
    public void AddMaterial(Material mat)
    {
        if (mat == null)
            return;
        Renderer[] rs = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < rs.Length; ++i)
        {
            Renderer r = rs[i];
            List<Material> mats = new List<Material>(r.sharedMaterials);
            if (mats.Contains(mat))
                continue;
            mats.Add(mat);
            r.sharedMaterials = mats.ToArray();
        }
    }

    public void RemoveMaterial(Material mat)
    {
        if (mat == null)
            return;
        Renderer[] rs = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < rs.Length; ++i)
        {
            Renderer r = rs[i];
            List<Material> mats = new List<Material>(r.sharedMaterials);
            if (mats.Remove(mat))
            {
                r.sharedMaterials = mats.ToArray();
            }
        }
    }

    const float gBeHurtedTime = 0.1f;
    const string gHideBeHurted = "HideBeHurted";

    /// <summary>
    /// Flashes the copy with the hurt material for a moment.
    /// </summary>
    public void ShowBeHurted()
    {
        Material mat = ActorService.BeHurtedMat;
        if (mat == null)
            return;
        CancelInvoke(gHideBeHurted);
        AddMaterial(mat);
        Invoke(gHideBeHurted, gBeHurtedTime);
    }

    void HideBeHurted()
    {
        RemoveMaterial(ActorService.BeHurtedMat);
    }
}
