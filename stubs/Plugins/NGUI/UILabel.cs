// Stand-in for the NGUI plug-in: UILabel, a text widget. It keeps its text and settings; its size
// follows the text as the overflow method says, measured plainly by NGUIText.
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
        Outline8,
    }

    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeHeight,
        ResizeFreely,
    }

    public delegate Vector3 GetEmotionedLabelSize(UILabel label);

    // When set, measures labels that show emotion symbols (the sequences of the emotion font).
    public static GetEmotionedLabelSize onGetEmotionedLabelSizeEvt;

    [SerializeField] Font mTrueTypeFont;
    [SerializeField] UIFont mFont;
    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 16;
    [SerializeField] FontStyle mFontStyle = FontStyle.Normal;
    [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [SerializeField] bool mEncoding = true;
    [SerializeField] int mMaxLineCount = 0;
    [SerializeField] Effect mEffectStyle = Effect.None;
    [SerializeField] Color mEffectColor = Color.black;
    [SerializeField] NGUIText.SymbolStyle mSymbols = NGUIText.SymbolStyle.Normal;
    [SerializeField] Vector2 mEffectDistance = Vector2.one;
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] bool mApplyGradient = false;
    [SerializeField] Color mGradientTop = Color.white;
    [SerializeField] Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);
    [SerializeField] int mSpacingX = 0;
    [SerializeField] int mSpacingY = 0;
    [SerializeField] bool mUseFloatSpacing = false;
    [SerializeField] float mFloatSpacingX = 0;
    [SerializeField] float mFloatSpacingY = 0;
    [SerializeField] bool mOverflowEllipsis = false;

    [System.NonSerialized] string mProcessedText;
    [System.NonSerialized] Vector2 mPrintedSize;
    [System.NonSerialized] bool mShouldBeProcessed = true;

    public string text
    {
        get { return mText; }
        set
        {
            if (value == null) value = "";
            if (mText == value) return;
            mText = value;
            MarkAsChanged();
            ProcessText();
        }
    }

    // Sets the text; with 'force' the label updates even when handed the same string object (a
    // reused buffer whose characters changed).
    public void SetText(string value, bool force)
    {
        if (value == null) value = "";
        if (!force && mText == value) return;
        mText = value;
        MarkAsChanged();
        ProcessText();
    }

    public UIFont bitmapFont
    {
        get { return mFont; }
        set { if (mFont != value) { mFont = value; MarkAsChanged(); } }
    }

    public Font trueTypeFont
    {
        get { return mTrueTypeFont != null ? mTrueTypeFont : (mFont != null ? mFont.dynamicFont : null); }
        set { if (mTrueTypeFont != value) { mTrueTypeFont = value; MarkAsChanged(); } }
    }

    public UIFont font
    {
        get { return mFont; }
        set { bitmapFont = value; }
    }

    public int defaultFontSize { get { return mFont != null ? mFont.defaultSize : 16; } }

    public int fontSize
    {
        get { return mFontSize; }
        set
        {
            value = Mathf.Clamp(value, 0, 256);
            if (mFontSize == value) return;
            mFontSize = value;
            MarkAsChanged();
            ProcessText();
        }
    }

    public FontStyle fontStyle
    {
        get { return mFontStyle; }
        set { if (mFontStyle != value) { mFontStyle = value; MarkAsChanged(); } }
    }

    public NGUIText.Alignment alignment
    {
        get { return mAlignment; }
        set { if (mAlignment != value) { mAlignment = value; MarkAsChanged(); } }
    }

    public int spacingX
    {
        get { return mSpacingX; }
        set { if (mSpacingX != value) { mSpacingX = value; MarkAsChanged(); ProcessText(); } }
    }

    public int spacingY
    {
        get { return mSpacingY; }
        set { if (mSpacingY != value) { mSpacingY = value; MarkAsChanged(); ProcessText(); } }
    }

    public bool useFloatSpacing
    {
        get { return mUseFloatSpacing; }
        set { mUseFloatSpacing = value; }
    }

    public float floatSpacingX
    {
        get { return mFloatSpacingX; }
        set { mFloatSpacingX = value; }
    }

    public float floatSpacingY
    {
        get { return mFloatSpacingY; }
        set { mFloatSpacingY = value; }
    }

    public float effectiveSpacingY { get { return mUseFloatSpacing ? mFloatSpacingY : mSpacingY; } }
    public float effectiveSpacingX { get { return mUseFloatSpacing ? mFloatSpacingX : mSpacingX; } }

    public bool supportEncoding
    {
        get { return mEncoding; }
        set { if (mEncoding != value) { mEncoding = value; ProcessText(); } }
    }

    public NGUIText.SymbolStyle symbolStyle
    {
        get { return mSymbols; }
        set { mSymbols = value; }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set { if (mOverflow != value) { mOverflow = value; ProcessText(); } }
    }

    public bool multiLine
    {
        get { return mMaxLineCount != 1; }
        set { if ((mMaxLineCount != 1) != value) { mMaxLineCount = value ? 0 : 1; ProcessText(); } }
    }

    public int maxLineCount
    {
        get { return mMaxLineCount; }
        set { if (mMaxLineCount != value) { mMaxLineCount = Mathf.Max(value, 0); ProcessText(); } }
    }

    public Effect effectStyle
    {
        get { return mEffectStyle; }
        set { if (mEffectStyle != value) { mEffectStyle = value; MarkAsChanged(); } }
    }

    public Color effectColor
    {
        get { return mEffectColor; }
        set { if (!mEffectColor.Equals(value)) { mEffectColor = value; MarkAsChanged(); } }
    }

    // The text as it would be printed (wrapped, clamped).
    public string processedText
    {
        get
        {
            if (mShouldBeProcessed) ProcessText();
            return mProcessedText;
        }
    }

    public Vector2 printedSize
    {
        get
        {
            if (mShouldBeProcessed) ProcessText();
            return mPrintedSize;
        }
    }

    /// <summary>
    /// Only the bitmap font's material is returned, and setting a material is ignored in this stub;
    /// NGUI's label keeps an assigned material and can also take it from the dynamic font.
    /// </summary>
    public override Material material
    {
        get { return mFont != null ? mFont.material : null; }
        set { }
    }

    public override Texture mainTexture
    {
        get { return mFont != null ? mFont.texture : null; }
        set { }
    }

    // Loads this label's settings into NGUIText for measuring.
    public void UpdateNGUIText()
    {
        NGUIText.fontSize = mFontSize;
        NGUIText.fontStyle = mFontStyle;
        NGUIText.rectWidth = mWidth;
        NGUIText.rectHeight = mHeight;
        NGUIText.regionWidth = mWidth;
        NGUIText.regionHeight = mHeight;
        NGUIText.gradient = mApplyGradient;
        NGUIText.gradientTop = mGradientTop;
        NGUIText.gradientBottom = mGradientBottom;
        NGUIText.encoding = mEncoding;
        // Premultiply, font scale and pixel density are fixed values here, and symbols are always
        // on; NGUI works these out from the material, the font and the symbol style.
        NGUIText.premultiply = false;
        NGUIText.symbolStyle = mSymbols;
        NGUIText.maxLines = mMaxLineCount;
        NGUIText.spacingX = effectiveSpacingX;
        NGUIText.spacingY = effectiveSpacingY;
        NGUIText.fontScale = 1f;
        NGUIText.bitmapFont = mFont;
        NGUIText.dynamicFont = mTrueTypeFont;
        NGUIText.pixelDensity = 1f;
        // Automatic alignment always becomes Left in this stub, whereas NGUI picks left, centre or
        // right from the widget's pivot.
        NGUIText.alignment = mAlignment == NGUIText.Alignment.Automatic ? NGUIText.Alignment.Left : mAlignment;
        NGUIText.useSymbols = true;
        NGUIText.Update();
    }

    // Measures the text and resizes the label as its overflow method asks.
    public void ProcessText()
    {
        mShouldBeProcessed = false;
        UpdateNGUIText();
        // ShrinkContent gets no special handling here, so the text is never shrunk; NGUI lowers
        // the printed font size step by step until the text fits the label's rectangle.
        if (mOverflow == Overflow.ResizeFreely)
        {
            NGUIText.rectWidth = 1000000;
            NGUIText.regionWidth = 1000000;
        }
        if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight)
        {
            NGUIText.rectHeight = 1000000;
            NGUIText.regionHeight = 1000000;
        }
        string wrapped;
        NGUIText.WrapText(mText, out wrapped);
        mProcessedText = wrapped;
        Vector2 size;
        if (onGetEmotionedLabelSizeEvt != null && mFont != null && mFont.hasSymbols)
        {
            Vector3 s = onGetEmotionedLabelSizeEvt(this);
            size = new Vector2(s.x, s.y);
            UpdateNGUIText();
        }
        else size = NGUIText.CalculatePrintedSize(mText);
        mPrintedSize = size;

        if (mOverflow == Overflow.ResizeFreely)
        {
            int w = Mathf.Max(minWidth, Mathf.RoundToInt(size.x));
            int h = Mathf.Max(minHeight, Mathf.RoundToInt(size.y));
            if (w != mWidth || h != mHeight) SetDimensionsDirect(w, h);
        }
        else if (mOverflow == Overflow.ResizeHeight)
        {
            int h = Mathf.Max(minHeight, Mathf.RoundToInt(size.y));
            if (h != mHeight) SetDimensionsDirect(mWidth, h);
        }
    }

    void SetDimensionsDirect(int w, int h)
    {
        // Keeps the pivot point where it is while the text changes the size.
        mWidth = w;
        mHeight = h;
        if (autoResizeBoxCollider) ResizeCollider();
        if (onChange != null) onChange(false);
    }

    public override void SetDimensions(int w, int h)
    {
        base.SetDimensions(w, h);
        if (mOverflow != Overflow.ResizeFreely) ProcessText();
    }

    public override void MarkAsChanged()
    {
        base.MarkAsChanged();
        mShouldBeProcessed = true;
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mOverflow == Overflow.ResizeFreely) ProcessText();
        else AssumeNaturalSize();
    }

    public void AssumeNaturalSize()
    {
        UpdateNGUIText();
        NGUIText.rectWidth = 1000000;
        NGUIText.rectHeight = 1000000;
        Vector2 size = NGUIText.CalculatePrintedSize(mText);
        SetDimensionsDirect(Mathf.Max(minWidth, Mathf.RoundToInt(size.x)), Mathf.Max(minHeight, Mathf.RoundToInt(size.y)));
        ProcessText();
    }

    public string Wrap(string text)
    {
        UpdateNGUIText();
        string result;
        NGUIText.WrapText(text, out result);
        return result;
    }

    public bool Wrap(string text, out string final) { return Wrap(text, out final, 1000000); }

    public bool Wrap(string text, out string final, int height)
    {
        UpdateNGUIText();
        NGUIText.rectHeight = height;
        NGUIText.regionHeight = height;
        return NGUIText.WrapText(text, out final);
    }

    // Without glyph positions there is no character under a point, so no link is found there.
    public string GetUrlAtPosition(Vector3 worldPos) { return null; }

    protected override void OnEnable()
    {
        base.OnEnable();
        mShouldBeProcessed = true;
    }

    public static void ClearUnvalidRef() { }
}
