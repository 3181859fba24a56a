// Stand-in for the NGUI plug-in: UIFont (a bitmap or dynamic font) with its BMFont glyph table and
// symbols (character sequences shown as atlas sprites, e.g. emotions). Nothing is rasterised.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class BMGlyph
{
    public int index;
    public int x;
    public int y;
    public int width;
    public int height;
    public int offsetX;
    public int offsetY;
    public int advance;
    public int channel;
}

[System.Serializable]
public class BMFont
{
    [SerializeField] int mSize = 16;
    [SerializeField] string mSpriteName;
    [SerializeField] List<BMGlyph> mSaved = new List<BMGlyph>();

    [System.NonSerialized] Dictionary<int, BMGlyph> mDict;

    public bool isValid { get { return mSaved.Count > 0; } }
    public int charSize { get { return mSize; } set { mSize = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
    public List<BMGlyph> glyphs { get { return mSaved; } }

    public BMGlyph GetGlyph(int index, bool createIfMissing)
    {
        if (mDict == null)
        {
            mDict = new Dictionary<int, BMGlyph>();
            foreach (BMGlyph g in mSaved) mDict[g.index] = g;
        }
        BMGlyph glyph;
        if (mDict.TryGetValue(index, out glyph)) return glyph;
        if (!createIfMissing) return null;
        glyph = new BMGlyph();
        glyph.index = index;
        mSaved.Add(glyph);
        mDict[index] = glyph;
        return glyph;
    }

    public BMGlyph GetGlyph(int index) { return GetGlyph(index, false); }

    public void Clear()
    {
        mDict = null;
        mSaved.Clear();
    }
}

[System.Serializable]
public class BMSymbol
{
    public string sequence;
    public string spriteName;

    [System.NonSerialized] UISpriteData mSprite;

    public int length { get { return sequence != null ? sequence.Length : 0; } }
    public int offsetX { get { return mSprite != null ? mSprite.paddingLeft : 0; } }
    public int offsetY { get { return mSprite != null ? mSprite.paddingTop : 0; } }
    public int width { get { return mSprite != null ? mSprite.width : 0; } }
    public int height { get { return mSprite != null ? mSprite.height : 0; } }
    public int advance { get { return mSprite != null ? mSprite.width + mSprite.paddingLeft + mSprite.paddingRight : 0; } }

    public void MarkAsChanged() { mSprite = null; }

    public bool Validate(UIAtlas atlas)
    {
        if (atlas == null) return false;
        if (mSprite == null) mSprite = atlas.GetSprite(spriteName);
        return mSprite != null;
    }
}

public class UIFont : MonoBehaviour
{
    [SerializeField] Material mMat;
    [SerializeField] BMFont mFont = new BMFont();
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] UIFont mReplacement;
    [SerializeField] List<BMSymbol> mSymbols = new List<BMSymbol>();
    [SerializeField] Font mDynamicFont;
    [SerializeField] int mDynamicFontSize = 16;
    [SerializeField] FontStyle mDynamicFontStyle = FontStyle.Normal;

    public BMFont bmFont
    {
        get { return mReplacement != null ? mReplacement.bmFont : mFont; }
        set { if (mReplacement != null) mReplacement.bmFont = value; else mFont = value; }
    }

    public List<BMSymbol> symbols
    {
        get { return mReplacement != null ? mReplacement.symbols : mSymbols; }
    }

    public UIAtlas atlas
    {
        get { return mReplacement != null ? mReplacement.atlas : mAtlas; }
        set { if (mReplacement != null) mReplacement.atlas = value; else mAtlas = value; }
    }

    public Material material
    {
        get
        {
            if (mReplacement != null) return mReplacement.material;
            if (mAtlas != null) return mAtlas.spriteMaterial;
            return mMat;
        }
        set { if (mReplacement != null) mReplacement.material = value; else mMat = value; }
    }

    public Texture2D texture
    {
        get { Material m = material; return m != null ? m.mainTexture as Texture2D : null; }
    }

    public UIFont replacement
    {
        get { return mReplacement; }
        set { mReplacement = value == this ? null : value; }
    }

    public bool isDynamic { get { return mReplacement != null ? mReplacement.isDynamic : mDynamicFont != null; } }

    public Font dynamicFont
    {
        get { return mReplacement != null ? mReplacement.dynamicFont : mDynamicFont; }
        set { if (mReplacement != null) mReplacement.dynamicFont = value; else mDynamicFont = value; }
    }

    public FontStyle dynamicFontStyle
    {
        get { return mReplacement != null ? mReplacement.dynamicFontStyle : mDynamicFontStyle; }
        set { if (mReplacement != null) mReplacement.dynamicFontStyle = value; else mDynamicFontStyle = value; }
    }

    public int defaultSize
    {
        get
        {
            if (mReplacement != null) return mReplacement.defaultSize;
            if (isDynamic || mFont == null) return mDynamicFontSize;
            return mFont.charSize;
        }
        set { if (mReplacement != null) mReplacement.defaultSize = value; else mDynamicFontSize = value; }
    }

    public bool hasSymbols { get { return symbols.Count > 0; } }

    public string spriteName { get { return bmFont.spriteName; } }

    /// <summary>
    /// This stub never checks symbols against the atlas, so a symbol whose sprite is not found can
    /// still match, and the longest match wins whatever the list order. NGUI's MatchSymbol returns
    /// the first match that passes Validate(atlas).
    /// </summary>
    public BMSymbol MatchSymbol(string text, int offset, int textLength)
    {
        List<BMSymbol> list = symbols;
        BMSymbol best = null;
        foreach (BMSymbol sym in list)
        {
            int len = sym.length;
            if (len == 0 || offset + len > textLength) continue;
            if (string.CompareOrdinal(text, offset, sym.sequence, 0, len) != 0) continue;
            if (best == null || len > best.length) best = sym;
        }
        return best;
    }

    public void AddSymbol(string sequence, string spriteName)
    {
        BMSymbol sym = GetSymbol(sequence, true);
        sym.spriteName = spriteName;
        sym.MarkAsChanged();
    }

    BMSymbol GetSymbol(string sequence, bool createIfMissing)
    {
        List<BMSymbol> list = symbols;
        foreach (BMSymbol sym in list) if (sym.sequence == sequence) return sym;
        if (!createIfMissing) return null;
        BMSymbol created = new BMSymbol();
        created.sequence = sequence;
        list.Add(created);
        return created;
    }

    /// <summary>
    /// Empty in this stub. NGUI's UIFont.MarkAsChanged makes the labels that use this font rebuild.
    /// </summary>
    public void MarkAsChanged() { }
}
