/*
 * Queues pop-up hints and shows them one at a time. Awake starts CreateTips on a repeating timer
 * every checkTime seconds; each call takes the oldest queued hint and hands it to popHintText.
 * Text hints are shown as they are. Item hints are formatted with the coin or item text id, shown,
 * and also posted to chat. ShowArtTextPopHint instead passes the command to a child view whose
 * cfgId matches the widget id, caching that view, and falls back to a formatted text hint when no
 * child matches. The queue holds at most countMax entries.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class DefPopHintWin : WindowModel
{
    /// <summary>
    /// Queue entry holding either a text hint (str, color, delay) or an item hint (item);
    /// CreateTips treats any entry with a non-null item as an item hint.
    /// </summary>
    public class PopHintData
    {
        public string str;
        public Color color;
        public float delay;
        public ItemInfoModel item;

        public PopHintData(string mStr, Color mColor, float mDelay)
        {
            str = mStr;
            color = mColor;
            delay = mDelay;
        }

        public PopHintData(ItemInfoModel mItem)
        {
            item = mItem;
        }
    }

    public UPTipsHUDText popHintText;
    public DefPopHintWin_PropItem propItem;
    /// <summary>
    /// Text ids used by SetItemInfo: the item text takes quality colour, item link and count, and
    /// the coin text takes count and name, in that order.
    /// </summary>
    public int getItemTextId = 10066;
    public int getCoinTextId = 10067;

    [SerializeField]
    private float checkTime = 0.5f;
    [SerializeField]
    private int countMax = 99;

    private PopHintData curPop;
    //view缓存数据,，base资源，但需要重复使用的view
    private Dictionary<int, UIViewModelBase> viewDict = new Dictionary<int, UIViewModelBase>();
    private List<PopHintData> popHints = new List<PopHintData>();

    protected override void Awake()
    {
        base.Awake();

        // The first CreateTips call runs immediately, then every checkTime seconds; DoOnDestroy
        // cancels it by the same method name.
        InvokeRepeating("CreateTips", 0, checkTime);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        CancelInvoke("CreateTips");
    }

    public void ShowArtTextPopHint(ShowArtTextPopHintCmd cmd)
    {
        UIViewModelBase vm = null;
        if (viewDict.ContainsKey(cmd.widgetId))
        {
            vm = viewDict[cmd.widgetId];
        }
        else
        {
            // Called without includeInactive, so only active children are searched, and the first
            // match wins.
            var views = gameObject.GetComponentsInChildren<UIViewModelBase>();
            if (views != null)
            {
                for (var i = 0; i < views.Length; i++)
                {
                    if (views[i].cfgId.Equals(cmd.widgetId))
                    {
                        vm = views[i];
                        viewDict.Add(cmd.widgetId, vm);
                        break;
                    }
                }
            }
        }

        if (vm != null)
        {
            vm.liteDatum = cmd;
        }
        else
        {
            // Fallback when no child view matches: the five command args are parsed, passed as
            // format parameters to the text model, and the result is queued with no delay.
            TextModel tm = SysDefService.GetTMById(cmd.tipsId);
            var param = new List<object>();
            if (tm != null)
            {
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg1));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg2));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg3));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg4));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg5));
            }

            if (tm != null)
            {
                ShowPopHint(tm.GetFinalText(param), tm.uiColor, 0);
            }
        }
    }

    public void ShowPopHint(string hintStr, Color color, float delay, GameObject go = null)
    {
        // The cap is checked before the content, so a full queue rejects even valid hints.
        if (popHints.Count >= countMax)
        {
            return;
        }

        // Empty strings, and any hint while popHintText is unassigned, are dropped here instead of
        // being queued.
        if (popHintText != null && !string.IsNullOrEmpty(hintStr))
        {
            popHints.Add(new PopHintData(hintStr, color, delay));
        }
    }

    public void ShowPopHint(ItemInfoModel itemInfo)
    {
        if (popHints.Count >= countMax)
        {
            return;
        }

        // SetItemInfo repeats this filter when the hint is dequeued, so a queued item hint is
        // still skipped if the game state or mute flag no longer allows it.
        if (popHintText != null && GameService.isEnterGame && itemInfo != null && itemInfo.item != null && !itemInfo.item.isMute)
        {
            popHints.Add(new PopHintData(itemInfo));
        }
    }

    void CreateTips()
    {
        // Shows at most one hint per tick; with checkTime 0.5, four hints queued together appear
        // over 1.5 seconds.
        if (popHints.Count > 0)
        {
            curPop = popHints[0];
            popHints.RemoveAt(0);

            if (curPop.item != null)
            {
                SetItemInfo(curPop.item);
            }
            else
            {
                SetTextInfo(curPop.str, curPop.color, curPop.delay, null);
            }
        }
    }

    void SetItemInfo(ItemInfoModel itemInfo)
    {
        if (popHintText != null && GameService.isEnterGame && itemInfo != null && itemInfo.item != null && !itemInfo.item.isMute)
        {
            var item = itemInfo.item;
            var str = string.Empty;
            var toolTipStr = string.Empty;

            //两种类型需要特殊处理，金币和道具
            if (item.type == (int)ItemType.COIN)
            {
                // Coin text parameters are count then name; a missing name text gives an empty
                // string.
                int id = getCoinTextId;
                str = SysDefService.GetTextStrById(id, new List<object>
                                                       {
                                                           itemInfo.itemCount,
                                                           item.nameText != null ? item.nameText.finalText : string.Empty
                });
                SetTextInfo(str, Color.white, 0);
            }
            else
            {
                // Item text parameters are the quality tips colour (empty without a quality def),
                // an item link for the local player, and the count.
                int id = getItemTextId;
                str = SysDefService.GetTextStrById(id, new List<object>
														   {
															   item.QuaDef != null ? item.QuaDef.hexTipsColorStr : string.Empty,
															   UtilityService.Fmt.ItemUrl(ZoneObjectService.selfUid,item,true,true),
															   itemInfo.itemCount
														   });

                // Only item hints pass propItem's GameObject to the HUD text. If the returned
                // object has a UIViewModelBase, it gets the item as its datum.
                var go = SetTextInfo(str, Color.white, 0, propItem.gameObject);
                if (go != null)
                {
                    var vm = go.GetComponent<UIViewModelBase>();
                    if (vm != null)
                    {
                        SetViewDatum(vm, item);
                    }
                }
            }
            // Coin and item hints are both echoed to chat; plain text hints are not.
            ChatService.AddSystemMessage(str);
        }
    }

    /// <summary>
    /// Returns null when nothing was added, so callers must check the result before using it.
    /// </summary>
    GameObject SetTextInfo(string str, Color color, float delay, GameObject go = null)
    {
        if (popHintText != null && !string.IsNullOrEmpty(str))
        {
            return popHintText.Add(str, color, delay, go);
        }
        return null;
    }
}
