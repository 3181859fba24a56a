// Stand-in for the NGUI plug-in: UISprite, a widget showing one named sprite of an atlas.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;

    [System.NonSerialized] bool mGrey;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set
        {
            if (mAtlas == value) return;
            mAtlas = value;
            MarkAsChanged();
        }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set
        {
            if (mSpriteName == value) return;
            mSpriteName = value;
            MarkAsChanged();
        }
    }

    // Drawn in grey (a disabled look) when set.
    public bool grey
    {
        get { return mGrey; }
        set { if (mGrey != value) { mGrey = value; MarkAsChanged(); } }
    }

    public bool isValid { get { return GetAtlasSprite() != null; } }

    public UISpriteData GetAtlasSprite()
    {
        return mAtlas != null && !string.IsNullOrEmpty(mSpriteName) ? mAtlas.GetSprite(mSpriteName) : null;
    }

    public override Material material
    {
        get { return mAtlas != null ? mAtlas.spriteMaterial : null; }
        set { }
    }

    public override Texture mainTexture
    {
        get { return mAtlas != null ? mAtlas.texture : null; }
        set { }
    }

    public override float pixelSize { get { return mAtlas != null ? mAtlas.pixelSize : 1f; } }

    public override Vector4 border
    {
        get
        {
            UISpriteData sp = GetAtlasSprite();
            return sp != null ? new Vector4(sp.borderLeft, sp.borderBottom, sp.borderRight, sp.borderTop) : Vector4.zero;
        }
        set { }
    }

    // Takes the sprite's own size, when the atlas knows it.
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        UISpriteData sp = GetAtlasSprite();
        if (sp == null || (type != Type.Simple && type != Type.Filled)) return;
        int w = sp.width + sp.paddingLeft + sp.paddingRight;
        int h = sp.height + sp.paddingTop + sp.paddingBottom;
        // Unlike NGUI, the size is neither multiplied by the atlas pixelSize nor rounded up to
        // even numbers.
        if (w > 0 && h > 0) SetDimensions(w, h);
    }
}
