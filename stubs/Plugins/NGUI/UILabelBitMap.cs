// Stand-in for the NGUI plug-in (as extended for the game): UILabelBitMap, a label whose emotion
// sequences (symbols of the emotion font) are shown by EmotionItem objects checked out of a cache,
// and EmotionItem and UISpriteAnimation, which show one (possibly animated) emotion sprite.
using System.Collections.Generic;
using UnityEngine;

public class UILabelBitMap : UILabel
{
    public delegate Transform CreateParent(UILabelBitMap label);
    public delegate EmotionItem CheckOut(GameObject prefab, Transform parent);
    public delegate void CheckIn(GameObject prefab, GameObject inst);

    public static CreateParent onCreateParent;
    public static CheckOut onCheckOutEvts;
    public static CheckIn onCheckInEvts;
    public static UIFont gEmotionFont;
    public static GameObject gEmotionPrefab;

    [System.NonSerialized] Transform mItemParent;
    [System.NonSerialized] List<EmotionItem> mItems = new List<EmotionItem>();
    [System.NonSerialized] string mShownText;

    // The emotion sprites now shown, in text order.
    public List<EmotionItem> emotionItems { get { return mItems; } }

    protected virtual void LateUpdate()
    {
        if (mShownText != text) RefreshEmotions();
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        ReleaseItems();
        mShownText = null;
    }

    // One emotion item per emotion sequence of the text.
    public void RefreshEmotions()
    {
        mShownText = text;
        ReleaseItems();
        UIFont font = gEmotionFont;
        string t = mShownText;
        if (font == null || gEmotionPrefab == null || onCheckOutEvts == null || string.IsNullOrEmpty(t)) return;
        for (int i = 0; i < t.Length; )
        {
            BMSymbol sym = font.MatchSymbol(t, i, t.Length);
            if (sym == null) { i++; continue; }
            if (mItemParent == null)
                mItemParent = onCreateParent != null ? onCreateParent(this) : transform;
            EmotionItem item = onCheckOutEvts(gEmotionPrefab, mItemParent);
            if (item != null)
            {
                item.gameObject.SetActive(true);
                item.SetEmotion(sym.spriteName);
                mItems.Add(item);
            }
            i += sym.length;
        }
    }

    void ReleaseItems()
    {
        foreach (EmotionItem item in mItems)
        {
            if (item == null) continue;
            if (onCheckInEvts != null) onCheckInEvts(gEmotionPrefab, item.gameObject);
            else Destroy(item.gameObject);
        }
        mItems.Clear();
    }
}

public class EmotionItem : MonoBehaviour
{
    public delegate void OnPlayEmotion(EmotionItem item);

    public static UIFont emotionFont;
    public static OnPlayEmotion onPlayEmotionEvt;

    public UISprite sprite;
    public UISpriteAnimation anim;

    [System.NonSerialized] string mValue;

    // The sprite name of the emotion shown.
    public string Value { get { return mValue; } }

    public void SetEmotion(string icon)
    {
        mValue = icon;
        if (sprite == null) sprite = GetComponent<UISprite>();
        if (anim == null) anim = GetComponent<UISpriteAnimation>();
        if (anim != null) anim.enabled = false;
        if (sprite != null)
        {
            if (emotionFont != null && emotionFont.atlas != null) sprite.atlas = emotionFont.atlas;
            sprite.spriteName = icon;
        }
        if (onPlayEmotionEvt != null) onPlayEmotionEvt(this);
    }
}

public class UISpriteAnimation : MonoBehaviour
{
    [SerializeField] protected int mFPS = 30;
    [SerializeField] protected string mPrefix = "";
    [SerializeField] protected bool mLoop = true;
    [SerializeField] protected bool mSnap = true;

    [System.NonSerialized] protected UISprite mSprite;
    [System.NonSerialized] protected float mDelta = 0f;
    [System.NonSerialized] protected int mIndex = 0;
    [System.NonSerialized] protected bool mActive = true;
    [System.NonSerialized] protected List<string> mSpriteNames = new List<string>();

    public int frames { get { return mSpriteNames.Count; } }

    public int framesPerSecond
    {
        get { return mFPS; }
        set { mFPS = value; }
    }

    public string namePrefix
    {
        get { return mPrefix; }
        set
        {
            if (mPrefix == value) return;
            mPrefix = value;
            RebuildSpriteList();
        }
    }

    public bool loop
    {
        get { return mLoop; }
        set { mLoop = value; }
    }

    public bool isPlaying { get { return mActive; } }

    protected virtual void Start() { RebuildSpriteList(); }

    protected virtual void Update()
    {
        if (!mActive || mSpriteNames.Count < 2 || mFPS <= 0) return;
        mDelta += Time.unscaledDeltaTime;
        float rate = 1f / mFPS;
        while (rate < mDelta)
        {
            mDelta = rate > 0f ? mDelta - rate : 0f;
            if (++mIndex >= mSpriteNames.Count)
            {
                mIndex = 0;
                mActive = mLoop;
            }
            // In this stub mSnap is never read, so the sprite keeps its size; with snap set,
            // NGUI's animation calls MakePixelPerfect on the sprite after each frame change.
            if (mActive && mSprite != null) mSprite.spriteName = mSpriteNames[mIndex];
        }
    }

    // The frames are the atlas sprites whose names start with the prefix, in name order.
    public void RebuildSpriteList()
    {
        if (mSprite == null) mSprite = GetComponent<UISprite>();
        mSpriteNames.Clear();
        if (mSprite == null || mSprite.atlas == null) return;
        foreach (UISpriteData sd in mSprite.atlas.spriteList)
            if (string.IsNullOrEmpty(mPrefix) || sd.name.StartsWith(mPrefix)) mSpriteNames.Add(sd.name);
        mSpriteNames.Sort(string.CompareOrdinal);
    }

    public void Play()
    {
        mActive = true;
        RebuildSpriteList();
    }

    public void Pause() { mActive = false; }

    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        if (mSprite != null && mSpriteNames.Count > 0) mSprite.spriteName = mSpriteNames[mIndex];
    }
}
