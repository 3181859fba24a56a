/*
 * Registers emoticon symbols on a bitmap font and supplies the emoticon hooks that NGUI labels
 * call. Awake points static callbacks on EmotionItem, UILabelBitMap and UILabel at this service.
 * onUpdatedCfgLoaded later loads the font, adds one symbol per emotion definition, and builds an
 * inactive template item that UILabelBitMap receives as its prefab. Emoticon instances are then
 * checked out of and back into a pooled prefab cache.
 */
using UnityEngine;

public class EmotionService : Singleton<EmotionService>, IServiceUpdatedCfg
{    
    public UIFont emotionFont;
    private static EmotionItem Item;
    public static GameObject emotionPrefab { get; private set; }
    private static EmotionDefSet emotionSet;
    private const string fontPath = "AtlasPrefab/EmotionFont";
    private const string path = "UIPrefab/Chat/EmotionItem";
    static DataCache.PrefabDataCache gPrefabDataCache;
    /// <summary>
    /// Built on first access, with its capacity taken from the platform setting and its cache
    /// parent under the UI root, so UIService.uiRoot must exist before the first check-out or
    /// check-in.
    /// </summary>
    static DataCache.PrefabDataCache prefabDataCache
    {
        get
        {
            if(gPrefabDataCache == null)
            {
                gPrefabDataCache = DataCache.Factory.CreateDataCache<DataCache.PrefabDataCache>(AppPlatformSetting.instance.uiEmotionItemCacheCnt);
                gPrefabDataCache.CreateCacheParent(UIService.uiRoot.transform);
            }
            return gPrefabDataCache;
        }
    }
    void Awake()
    {
        EmotionItem.onPlayEmotionEvt = SetAnimationed;
        UILabelBitMap.onCreateParent = CreateLabelBitmapParent;
        UILabelBitMap.onCheckOutEvts = CheckOutEmotion;
        UILabelBitMap.onCheckInEvts = CheckInEmotion;
        UILabel.onGetEmotionedLabelSizeEvt = GetSizeOfEmotionedLabel;
        
    }
    public void onUpdatedCfgLoaded()
    {        
        GameObject fontGo = ResourcesService.LoadUI<GameObject>(fontPath);
        emotionFont = fontGo.GetComponent<UIFont>();
        // Without a UIFont component the method stops here, so no symbols are added and the
        // template item and the static font and prefab fields stay unset.
        if (emotionFont == null) return;
        emotionSet = SetService.gEmotionDefSet;
        SetService.FillAllEmotionDef(emotionSet);
        for (int i = 0, imax = emotionSet.count; i < imax; i++)
        {
            EmotionDef ed = emotionSet.GetModelAt(i);
            emotionFont.AddSymbol(ed.key, ed.icon);
        }
        Item = ResourcesService.LoadUIAndInstance<EmotionItem>( path, UIService.uiRoot.transform);
        Item.gameObject .SetActive(false);

        emotionPrefab = Item.gameObject;

        EmotionItem.emotionFont = emotionFont;

        UILabelBitMap.gEmotionFont = emotionFont;
        UILabelBitMap.gEmotionPrefab = emotionPrefab;
    }

    
    Transform CreateLabelBitmapParent(UILabelBitMap lbm)
    {
        // Adds an unclipped child panel at depth 10 under the label and returns its transform as
        // the parent for that label's emoticon instances.
        UIPanel panel = NGUITools.AddChild<UIPanel>(lbm.gameObject);
        panel.depth = 10;
        panel.name = "LabelBitmapPanel";
        panel.clipping = UIDrawCall.Clipping.None;
        PanelModel pm = panel.gameObject.AddComponent<PanelModel>();         //add panelmodel for recover      
        return panel.transform;
    }
    EmotionItem CheckOutEmotion(GameObject prefab, Transform parent)
    {
        // Check-outs and check-ins are matched by the prefab argument, so both sides must pass the
        // same template.
        return prefabDataCache.CheckOut<EmotionItem>(prefab, parent);
    }
    void CheckInEmotion(GameObject prefab, GameObject inst)
    {
        prefabDataCache.CheckIn(prefab, inst);
    }
    #region  动态表情
    static void SetAnimationed(EmotionItem item)
    {
        // Only a definition whose icon equals the item's value and whose isDynamic is exactly 1 is
        // animated; any other value leaves the item static.
        EmotionDef emotionDef = emotionSet.FindModel(x => x.icon.Equals(item.Value)  );
        if (emotionDef != null && emotionDef.isDynamic == 1)
        {
            item.anim.framesPerSecond = 2;// 设置播放速度（每秒多少帧）              
            item.anim.enabled = true;
            // Drops the last character of the value to form the frame prefix, so a value of
            // "smile1" plays frames named "smile...".
            item.anim.namePrefix = item.Value.Substring(0, item.Value.Length - 1);          
            item.anim.Play();
        }
    }
    #endregion

    #region UILabel 相关

    /// <summary>
    /// 获取表情的BitmapLabel 的long和high（GetSizeOfLabel 有点不同）
    /// </summary>
    /// <param name="lbl"></param>
    /// <returns>长和高存在Vector3 的 x 和 y</returns>
    public static Vector3 GetSizeOfEmotionedLabel(UILabel lbl)
    {
        lbl.UpdateNGUIText();
        if (lbl.overflowMethod == UILabel.Overflow.ResizeFreely)
        {
            // A ResizeFreely label is measured against a huge width so its text does not wrap;
            // ResizeFreely and ResizeHeight both lift the height limit below.
            NGUIText.rectWidth = 1000000;
            NGUIText.regionWidth = 1000000;
        }
        if (lbl.overflowMethod == UILabel.Overflow.ResizeFreely || lbl.overflowMethod == UILabel.Overflow.ResizeHeight)
        {
            NGUIText.rectHeight = 1000000;
            NGUIText.regionHeight = 1000000;
        }
        // NGUIText keeps these settings in static state, so the emotion font and the symbol flag
        // are set only around this measurement and then cleared, keeping them out of later text
        // processing.
        NGUIText.bitmapFont = Singleton<EmotionService>.instance.emotionFont;
        NGUIText.useSymbols = true;

        Vector3 ret = NGUIText.CalculatePrintedSize(lbl.text, Singleton<EmotionService>.instance.emotionFont);
        NGUIText.bitmapFont = null;
        NGUIText.useSymbols = false;

        return ret;       
    }


    #endregion
}
