// Stand-in for the NGUI plug-in: UIAtlas and UISpriteData, the named sprites of one texture.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int x = 0;
    public int y = 0;
    public int width = 0;
    public int height = 0;
    public int borderLeft = 0;
    public int borderRight = 0;
    public int borderTop = 0;
    public int borderBottom = 0;
    public int paddingLeft = 0;
    public int paddingRight = 0;
    public int paddingTop = 0;
    public int paddingBottom = 0;
}

public class UIAtlas : MonoBehaviour
{
    [SerializeField] Material material;
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();
    [SerializeField] float mPixelSize = 1f;
    [SerializeField] UIAtlas mReplacement;

    public Material spriteMaterial
    {
        get { return mReplacement != null ? mReplacement.spriteMaterial : material; }
        set { material = value; }
    }

    public Texture texture
    {
        get
        {
            if (mReplacement != null) return mReplacement.texture;
            return material != null ? material.mainTexture : null;
        }
    }

    public List<UISpriteData> spriteList
    {
        get { return mReplacement != null ? mReplacement.spriteList : mSprites; }
        set
        {
            if (mReplacement != null) mReplacement.spriteList = value;
            else mSprites = value;
        }
    }

    public float pixelSize
    {
        get { return mReplacement != null ? mReplacement.pixelSize : mPixelSize; }
        set { mPixelSize = value; }
    }

    public UIAtlas replacement
    {
        get { return mReplacement; }
        set
        {
            UIAtlas rep = value == this ? null : value;
            if (mReplacement != rep) mReplacement = rep;
        }
    }

    public UISpriteData GetSprite(string name)
    {
        if (mReplacement != null) return mReplacement.GetSprite(name);
        if (string.IsNullOrEmpty(name)) return null;
        for (int i = 0; i < mSprites.Count; i++)
        {
            UISpriteData s = mSprites[i];
            if (s != null && s.name == name) return s;
        }
        return null;
    }

    public BetterList<string> GetListOfSprites()
    {
        BetterList<string> names = new BetterList<string>();
        foreach (UISpriteData s in spriteList) if (s != null && !string.IsNullOrEmpty(s.name)) names.Add(s.name);
        return names;
    }

    /// <summary>
    /// Does nothing here. NGUI's UIAtlas.MarkAsChanged makes every sprite that uses this atlas
    /// rebuild, so in this stub a changed sprite list or material is not pushed to the sprites.
    /// </summary>
    public void MarkAsChanged() { }
}
