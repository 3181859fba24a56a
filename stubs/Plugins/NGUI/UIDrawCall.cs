// Stand-in for the NGUI plug-in: UIDrawCall and UIGeometry. Nothing is drawn; a draw call keeps its
// render queue and clipping kind, the geometry its buffers.
using System.Collections.Generic;
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        TextureMask = 1,
        SoftClip = 3,
        ConstrainButDontClip = 4,
    }

    public UIPanel panel;

    [System.NonSerialized] int mRenderQueue = 3000;
    [System.NonSerialized] int mSortingOrder;
    [System.NonSerialized] Texture mTexture;
    [System.NonSerialized] Shader mShader;

    public int renderQueue
    {
        get { return mRenderQueue; }
        set { mRenderQueue = value; }
    }

    public int sortingOrder
    {
        get { return mSortingOrder; }
        set { mSortingOrder = value; }
    }

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    public Shader shader
    {
        get { return mShader; }
        set { mShader = value; }
    }

    // Drops cached materials whose source material was destroyed.
    public static void RemoveDynamicMatCacheNullKey() { }

}

public class UIGeometry
{
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    public BetterList<Vector2> uvs = new BetterList<Vector2>();
    public BetterList<Color32> cols = new BetterList<Color32>();

    public bool hasVertices { get { return verts.size > 0; } }

    public void Clear()
    {
        verts.Clear();
        uvs.Clear();
        cols.Clear();
    }
}
