// Stand-in for the NGUI plug-in: UITexture, a widget showing a whole texture.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);
    [SerializeField] Texture mTexture;
    [SerializeField] Material mMat;
    [SerializeField] Shader mShader;
    [SerializeField] Vector4 mBorder = Vector4.zero;

    public override Texture mainTexture
    {
        get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
        set
        {
            if (mTexture == value) return;
            mTexture = value;
            MarkAsChanged();
        }
    }

    public override Material material
    {
        get { return mMat; }
        set { if (mMat != value) { mMat = value; MarkAsChanged(); } }
    }

    public override Shader shader
    {
        get { return mMat != null ? mMat.shader : mShader; }
        set { mShader = value; }
    }

    public override Vector4 border
    {
        get { return mBorder; }
        // Setting the border here only stores it; NGUI also calls MarkAsChanged when the border
        // changes.
        set { mBorder = value; }
    }

    public Rect uvRect
    {
        get { return mRect; }
        set { if (mRect != value) { mRect = value; MarkAsChanged(); } }
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        Texture tex = mainTexture;
        if (tex != null && tex.width > 0 && tex.height > 0 && type == Type.Simple)
            SetDimensions(Mathf.RoundToInt(tex.width * mRect.width), Mathf.RoundToInt(tex.height * mRect.height));
    }
}
