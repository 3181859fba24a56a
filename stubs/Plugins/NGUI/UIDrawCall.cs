// Stand-in for the NGUI plug-in: UIDrawCall. Nothing is drawn; a draw call keeps its render queue
// and clipping kind.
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
