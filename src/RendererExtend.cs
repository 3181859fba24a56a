/*
 * Gives renderers private UI material copies that can be tinted, faded, clipped and re-queued
 * without touching the original materials. GetUIMaterial(s) swap a renderer's materials either for
 * a fresh copy per call or, when shared, for one copy per group id and original material, kept in
 * a static table with the renderers using it. Each result is wrapped in a SharedMaterial whose
 * Dispose either destroys its own copy or drops its renderer from the shared entry.
 * SharedMaterial.Init must run before SetClipArgs, or both clip property ids stay 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SharedMaterial : IDisposable
{
    /// <summary>
    /// The constructor picks the first name in colorName that the material has. If none matches,
    /// color reads return white and writes are ignored.
    /// </summary>
    public SharedMaterial(Renderer _renderer, Material _sharedMat, Material _usefulMat, long _gid)
    {
        renderer = _renderer;
        sharedMat = _sharedMat;
        usefulMat = _usefulMat;
        gid = _gid;
        mHasColor = false;
        if (usefulMat == null)
            return;
        for (var i = 0; i < colorName.Length; ++i)
        {
            if (usefulMat.HasProperty(colorName[i]))
            {
                mHasColor = true;
                mColorId = Shader.PropertyToID(colorName[i]);
                break;
            }
        }
    }

    public Renderer renderer
    {
        get;
        private set;
    }

    public Material sharedMat
    {
        get;
        private set;
    }

    public Material usefulMat
    {
        get;
        private set;
    }

    public long gid
    {
        get;
        private set;
    }

    static int g_ClipRange0 = 0;
    static int g_ClipArgs0 = 0;

    static string[] colorName = new string[]
    {
        "_Color","_color","Color","color",
    };

    bool mHasColor = false;

    int mColorId = 0;

    public Color color
    {
        get { return mHasColor ? this.usefulMat.GetColor(mColorId) : Color.white; }
        set { if (mHasColor) this.usefulMat.SetColor(mColorId, value); }
    }

    public void Dispose()
    {
        // A non-zero gid marks a copy from the shared table, which is released by reference.
        // Otherwise the copy belongs to this wrapper and is destroyed unless it is the original
        // itself. Clearing the fields afterwards makes a second Dispose do nothing.
        if (this.gid != 0)
        {
            RendererExtend.ReleaseSharedMat(this);
        }
        else
        {
            if (this.usefulMat != null && this.sharedMat != this.usefulMat)
                UnityEngine.Object.Destroy(this.usefulMat);
        }
        this.renderer = null;
        this.sharedMat = null;
        this.usefulMat = null;
        this.gid = 0;
        this.mHasColor = false;
        this.mColorId = 0;
    }

    public void SetAlpha(float value)
    {
        if (this.usefulMat == null)
            return;

        if (!this.mHasColor)
            return;

        // color is a struct value, so it is read, changed and written back.
        var col = this.color;
        col.a = value;
        this.color = col;
    }

    public void SetRenderQueue(int value)
    {
        if (this.usefulMat != null)
            this.usefulMat.renderQueue = value;
    }

    public void SetMatUIOnValue(bool value)
    {
        if (this.usefulMat != null)
        {
            if (value)
                this.usefulMat.EnableKeyword("UI_On");
            else
                this.usefulMat.DisableKeyword("UI_On");
        }
    }

    public void SetClipArgs(Vector4 cr, Vector2 arg)
    {
        if (this.usefulMat != null)
        {
            this.usefulMat.SetVector(g_ClipRange0, cr);
            this.usefulMat.SetVector(g_ClipArgs0, arg);
        }
    }

    public static void Init()
    {
        g_ClipRange0 = Shader.PropertyToID("_ClipRange0");
        g_ClipArgs0 = Shader.PropertyToID("_ClipArgs0");
    }
}

public class SharedMaterialInst : IDisposable
{
    /// <summary>
    /// Renderers using this copy. AddRef removes a renderer before adding it, so each renderer
    /// appears once.
    /// </summary>
    List<Renderer> mRefRenders = new List<Renderer>();

    public SharedMaterialInst(Material sm)
    {
        this.sharedOrigin = sm;
        this.sharedInst = RendererExtend.CreateMaterial(this.sharedOrigin);
    }

    public Material sharedOrigin
    {
        get;
        private set;
    }

    public Material sharedInst
    {
        get;
        private set;
    }

    /// <summary>
    /// Both refedCnt and refed first drop destroyed renderers, so a destroyed renderer stops
    /// counting without any RemoveRef call.
    /// </summary>
    public int refedCnt
    {
        get
        {
            if (mRefRenders == null)
                return 0;
            this.mRefRenders.RemoveAll(x => x == null);
            return this.mRefRenders.Count;
        }
    }

    public bool refed
    {
        get
        {
            if (mRefRenders == null)
                return false;
            this.mRefRenders.RemoveAll(x => x == null);
            return this.mRefRenders.Count > 0;
        }
    }

    public void AddRef(Renderer r)
    {
        this.mRefRenders.Remove(r);
        this.mRefRenders.Add(r);
    }

    public void RemoveRef(Renderer r)
    {
        this.mRefRenders.Remove(r);
    }

    public void Dispose()
    {
        if (this.sharedInst != null)
            UnityEngine.Object.Destroy(this.sharedInst);
        this.sharedInst = null;
        this.sharedOrigin = null;
        this.mRefRenders = null;
    }
}

public static class RendererExtend
{
    static Dictionary<long, SharedMaterialInst> gSharedMatInsts = new Dictionary<long, SharedMaterialInst>();

    static Material GetSharedMatSingleInst(int sharedGroupId, Renderer rd, Material sharedMat, out long gid)
    {
        // The group id fills the upper 32 bits and the material's instance id is added below. For
        // example, group 2 with id 100 gives 2·2^32 + 100.
        gid = ((long)sharedGroupId << 32) + sharedMat.GetInstanceID();
        SharedMaterialInst sharedMatInst = null;
        // The first request for a key builds the copy; later renderers asking with the same group
        // and material reuse it and join its renderer list.
        if (!gSharedMatInsts.TryGetValue(gid, out sharedMatInst))
        {
            sharedMatInst = new SharedMaterialInst(sharedMat);
            gSharedMatInsts.Add(gid, sharedMatInst);
        }
        sharedMatInst.AddRef(rd);
        return sharedMatInst.sharedInst;
    }

    public static Material CreateMaterial(Material originMat)
    {
        var mat = new Material(originMat);
        mat.name = mat.name + " (Instance)";
        return mat;
    }

    public static SharedMaterial GetUIMaterial(this Renderer rd, bool shared, int sharedGroupId)
    {
        if (rd == null)
            return null;
        long gid = 0;
        var sharedMat = rd.sharedMaterial;
        // Unshared requests get a new copy every call, with gid left at 0, so the wrapper's
        // Dispose destroys that copy itself.
        var usefulMat = shared ? GetSharedMatSingleInst(sharedGroupId, rd, sharedMat, out gid) : CreateMaterial(sharedMat);
        rd.sharedMaterial = usefulMat;
        var ret = new SharedMaterial(rd, sharedMat, usefulMat, gid);
        return ret;
    }

    public static SharedMaterial[] GetUIMaterials(this Renderer rd, bool shared, int sharedGroupId)
    {
        if (rd == null)
            return null;
        // Null slots are dropped, so the renderer's new material list and the result can be
        // shorter. For example, [A, null, B] becomes [copyA, copyB].
        var sharedMats = Array.FindAll<Material>(rd.sharedMaterials, x => x != null);
        var len = sharedMats.Length;
        var usefulMats = new Material[len];
        var rets = new SharedMaterial[len];
        for (var i = 0; i < len; i++)
        {
            long gid = 0;
            var sMat = sharedMats[i];
            var uMat = shared ? GetSharedMatSingleInst(sharedGroupId, rd, sMat, out gid) : CreateMaterial(sMat);
            usefulMats[i] = uMat;
            rets[i] = new SharedMaterial(rd, sMat, uMat, gid);
        }
        rd.sharedMaterials = usefulMats;
        return rets;
    }

    public static void ReleaseSharedMat(SharedMaterial sm)
    {
        if (sm == null)
            return;
        var gid = sm.gid;
        SharedMaterialInst sharedMatInst = null;
        if (gSharedMatInsts.TryGetValue(gid, out sharedMatInst))
        {
            sharedMatInst.RemoveRef(sm.renderer);
            // The entry is disposed, destroying the shared copy, and removed only once no live
            // renderer remains.
            if (!sharedMatInst.refed)
            {
                sharedMatInst.Dispose();
                gSharedMatInsts.Remove(gid);
            }
        }
    }

    /// <summary>
    /// Destroys every shared copy regardless of users. Wrappers made earlier keep their gid, and
    /// their later release finds no entry and does nothing.
    /// </summary>
    public static void ClearCache()
    {
        foreach (var kv in gSharedMatInsts)
        {
            kv.Value.Dispose();
        }
        gSharedMatInsts.Clear();
    }

    public static void ClearUnvalidRef()
    {
        // Keys are collected first because removing from a Dictionary inside its foreach would
        // throw.
        var unRefKeys = new List<long>();
        foreach (var kv in gSharedMatInsts)
        {
            if (kv.Value.refed == false)
                unRefKeys.Add(kv.Key);
        }
        for (var i = 0; i < unRefKeys.Count; i++)
        {
            gSharedMatInsts[unRefKeys[i]].Dispose();
            gSharedMatInsts.Remove(unRefKeys[i]);
        }
    }

    public static void LogSharedMatInst()
    {
        foreach (var kv in gSharedMatInsts)
        {
            var inst = kv.Value;
            Debug.LogFormat("SharedMatInst: {0} {1}", inst.refedCnt, inst.sharedOrigin);
        }
    }
}
