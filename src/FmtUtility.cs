/*
 * Builds rich-text strings for chat and UI. Each public method fills one template field with
 * values taken from config loaders, services or the models passed in, and returns the markup. In
 * that markup a bracketed hex code opens a color that [-] closes, and [url=...] wraps a command
 * string around a label. The templates are public fields on a MonoBehaviour, so values set on the
 * component replace these defaults. Only SendSelfPos and SendSelfPosCmd write a field of this
 * component, overwriting gotoMapfmt. The ParseXString methods resolve key:index strings through a
 * language set that is filled on first use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FmtUtility : MonoBehaviour
{
    /// <summary>
    /// A template's highest placeholder index must stay below the number of arguments its method
    /// passes, or string.Format throws a FormatException; for example Fmt_URL_QualityName uses {0}
    /// to {6}, and FormatItem_NameQualityCount passes seven values for it.
    /// </summary>
    public string ApplyTeamCmdFmt = "[url=713:{0}][B36F02][{1}][-][/url]";
    public string ApplyTeamViewFmt = "[{0}]";
    public string AppyGangCarryHelpCmdFmt = "{3}[url=765:{1};710:{0}|{1}|{2}]{4}[/url]";
    public string EmotionCmdFmt = "[{0}]";
    public string Fmt_URL_QualityName = "[url=711:{0}|{1}|{2}][{3}]{4}{5}{6}[-][/url]";
    public string Fmt_URL_QualityName_Cnt = "[url=711:{0}|{1}|{2}][{3}]{4}{5}x{6}{7}][-][/url]";
    /// <summary>
    /// SendSelfPos and SendSelfPosCmd overwrite this with the text resolved from gotoMapFmtID, so
    /// this initial value only lasts until the first of those calls.
    /// </summary>
    private string gotoMapfmt = "【{0}{1}：{2}，{3}】";
    public int gotoMapFmtID = 220110;
    public string gotoPlayerPos = "[url=301:{0}|false|2|{1};302:({2},{3},{4})][00AEFF]{5}[-][/url]";
    public string hintItemCmdFmt = "[url=711:{0}|{1}|{2}][{3}]{4}[-][/url]";
    public string ItemCmdFmt = "[url=711:{0}|{1}|{2}][{3}][{4}][-][/url]";
    public string ItemQualityViewFmt = "[{0}]{1}{2}{3}[-]";
    public string ItemQualityViewWithCountFmt = "[{0}]{1}{2}{3}{4}{5}[-]";
    public string ItemTipsCmdFmt = "[url=788:{0}][{1}][{2}][-][/url]";
    public string ItemTradeCmdFmt = "[url=721:{0}|{1}|{2}]{3}[/url]";
    public string ItemViewFmt = "[{0}]";
    public string OpenAchievementCmdFmt = "[url=710:9030000;726:2000022|13090076;767:2000086|{0}|false|1|0;767:2000086|{1}|true|0|0;784:2000087|9030000|{2}][B36F02]{3}[-]{4}[/url]";
    public string OpenTitleCmdFmt = "[url=710:9410001;767:2000088|{0}|false|1|0;767:2000088|{1}|true|0|0][B36F02]{2}[-]{3}[/url]";
    public string sendMessageFmt = "710:9100000|{0};726:2000097|13090113;";
    public string TaskCmdFmt = "[url=720:{0}|{1}]{2}[/url]";
    public string TaskViewFmt = "[{0}]";

    public string ApplyTeamTitle(string groupid, string target)
    {
        return string.Format(this.ApplyTeamViewFmt, target);
    }

    public string ApplyTeamUrl(string groupid, string target)
    {
        return string.Format(this.ApplyTeamCmdFmt, groupid, target);
    }

    public string EmotionUrl(int index)
    {
        return string.Format(this.EmotionCmdFmt, index);
    }

    /// <summary>
    /// Resolves two type-sheet config ids. The parent classify and the achievement's own classify
    /// are each matched to the first sheet row with that classify, and the row's cfgId is read.
    /// They fill {0} and {1}, the achievement id fills {2}, its display name fills {3} and text
    /// model 490000 fills {4}.
    /// </summary>
    public string FmtAchievementURL(int achieveId)
    {
        int classify = CfgService.gAchievementModelCSVCfgLoader.Getparent_classifyById(achieveId, 0);
        int ownClassify = CfgService.gAchievementModelCSVCfgLoader.GetclassifyById(achieveId, 0);
        int rowIndex = CfgService.gAchievementTypeModelCSVCfgLoader.sheet.FindFirstItemByHeaderName<int>("classify", classify);
        int ownRowIndex = CfgService.gAchievementTypeModelCSVCfgLoader.sheet.FindFirstItemByHeaderName<int>("classify", ownClassify);
        int cfgId = CfgService.gAchievementTypeModelCSVCfgLoader.GetcfgIdByIndex(rowIndex, 0);
        int ownCfgId = CfgService.gAchievementTypeModelCSVCfgLoader.GetcfgIdByIndex(ownRowIndex, 0);
        return string.Format(this.OpenAchievementCmdFmt, new object[] { cfgId, ownCfgId, achieveId, Singleton<AchievementService>.instance.GetModel(achieveId).nameText.finalText, TextService.GetTextModelFinalText(490000) });
    }

    /// <summary>
    /// Same lookup as FmtAchievementURL, but only through the parent classify in the title menu
    /// sheet. A non-null titleExtParam is passed as the single argument when resolving the name;
    /// null uses the plain final text.
    /// </summary>
    public string FmtTitleURL(int titleId, object titleExtParam)
    {
        int parentClassifyById = CfgService.gTitleMenuModelCSVCfgLoader.GetparentClassifyById(titleId, 0);
        int rowIndex = CfgService.gTitleMenuModelCSVCfgLoader.sheet.FindFirstItemByHeaderName<int>("classify", parentClassifyById);
        int cfgId = CfgService.gTitleMenuModelCSVCfgLoader.GetcfgIdByIndex(rowIndex, 0);
        string finalText = null;
        if (titleExtParam == null)
        {
            finalText = Singleton<TitleService>.instance.GetModelById(titleId).nameText.finalText;
        }
        else
        {
            finalText = Singleton<TitleService>.instance.GetModelById(titleId).nameText.GetFinalText(new List<object> { titleExtParam });
        }
        return string.Format(this.OpenTitleCmdFmt, new object[] { cfgId, titleId, finalText, TextService.GetTextModelFinalText(490001) });
    }

    /// <summary>
    /// Returns an empty string when no item config exists for itemId. Without a playerUid the first
    /// two url slots get null, which string.Format writes as empty text. A count of 1 or less,
    /// including 0 and negatives, picks the template without a count; count 3 puts x3 after the
    /// name.
    /// </summary>
    public string FormatItem_NameQualityCount(int itemId, int count, string playerUid, string itemUid, string prefix = "[", string endfix = "]")
    {
        ItemCfgModel itemCfg = ItemService.GetItemCfg(itemId);
        if (itemCfg == null)
        {
            return string.Empty;
        }
        if (string.IsNullOrEmpty(playerUid))
        {
            if (count <= 1)
            {
                return string.Format(this.Fmt_URL_QualityName, new object[] { null, null, itemId, itemCfg.QuaDef.hexTipsColorStr, prefix, itemCfg.nameText.finalText, endfix });
            }
            return string.Format(this.Fmt_URL_QualityName_Cnt, new object[] { null, null, itemId, itemCfg.QuaDef.hexTipsColorStr, prefix, itemCfg.nameText.finalText, count, endfix });
        }
        if (count <= 1)
        {
            return string.Format(this.Fmt_URL_QualityName, new object[] { playerUid, itemUid, itemId, itemCfg.QuaDef.hexTipsColorStr, prefix, itemCfg.nameText.finalText, endfix });
        }
        return string.Format(this.Fmt_URL_QualityName_Cnt, new object[] { playerUid, itemUid, itemId, itemCfg.QuaDef.hexTipsColorStr, prefix, itemCfg.nameText.finalText, count, endfix });
    }

    public string GangCarryHelpCmd(int winId, string player_uid, int memId, string des, string tex2)
    {
        return string.Format(this.AppyGangCarryHelpCmdFmt, new object[] { winId, player_uid, memId, des, tex2 });
    }

    /// <summary>
    /// Formats sendMessageFmt with uid and parses the result into command models through
    /// ParamCfgsLoader; a null or empty uid logs and returns null, so callers must check for null.
    /// </summary>
    public List<CmdBaseModel> GetSendMessageCmds(string uid)
    {
        if (!string.IsNullOrEmpty(uid))
        {
            string str = string.Format(this.sendMessageFmt, uid);
            return ParamCfgsLoader.LoadList<CmdBaseModel>(str);
        }
        Debug.Log("Send Message Target Is NULL");
        return null;
    }

    /// <summary>
    /// Wraps value in a color tag when the color def exists, so HexColor FF0000 and value A give
    /// [FF0000]A[-]; an unknown colorID returns value unchanged.
    /// </summary>
    public string GetStringByColorDefId(string value, int colorID)
    {
        ColorDef defById = SysDefService.GetColorDefById(colorID);
        if (defById != null)
        {
            value = "[" + defById.HexColor + "]" + value + "[-]";
        }
        return value;
    }

    /// <summary>
    /// Fills the language set on first use, detected by a count of zero, then searches it by key;
    /// both ParseXString methods treat a null result as no match.
    /// </summary>
    private XLanguageDef getXLangModelByKey(string key)
    {
        if (SetService.gXLanguageDefSet.count == 0)
        {
            SetService.FillAllXLanguageDef(SetService.gXLanguageDefSet);
        }
        return SetService.gXLanguageDefSet.FindModel(x => x.key == key);
    }

    /// <summary>
    /// The color comes from either the tips color or the normal quality color; with no quality def
    /// the color tag is empty, giving output that starts with [].
    /// </summary>
    public string ItemNameByQuality(ItemModelBase item, bool isTipsColor = false, string prefix = "[", string endfix = "]")
    {
        if (null == item)
        {
            return string.Empty;
        }
        string str = string.Empty;
        if (isTipsColor)
        {
            str = (item.QuaDef != null) ? item.QuaDef.hexTipsColorStr : string.Empty;
        }
        else
        {
            str = (item.QuaDef != null) ? item.QuaDef.hexColorStr : string.Empty;
        }
        return string.Format(this.ItemQualityViewFmt, new object[] { str, prefix, item.nameText.finalText, endfix });
    }

    /// <summary>
    /// itemInfo is dereferenced before any check, so it must not be null; only a null item yields
    /// an empty string. The multi-flag string and itemCount follow endfix, after the bracketed
    /// name.
    /// </summary>
    public string ItemNameByQualityWithCount(ItemInfoModel itemInfo, bool isTipsColor = false, string prefix = "[", string endfix = "]")
    {
        ItemModelBase item = itemInfo.item;
        if (item == null)
        {
            return string.Empty;
        }
        string str = string.Empty;
        if (isTipsColor)
        {
            str = (item.QuaDef != null) ? item.QuaDef.hexTipsColorStr : string.Empty;
        }
        else
        {
            str = (item.QuaDef != null) ? item.QuaDef.hexColorStr : string.Empty;
        }
        return string.Format(this.ItemQualityViewWithCountFmt, new object[] { str, prefix, item.nameText.finalText, endfix, SysDefService.GetMultiFlagStr(), itemInfo.itemCount });
    }

    public string ItemTipsUrl(int itemId)
    {
        string str = string.Empty;
        // Unlike ItemUrl, this takes an item id, and the color is always the tips color of the
        // quality def.
        ItemModelBase base2 = ItemService.FindElseCreateItemCfg(itemId);
        str = base2.QuaDef != null ? base2.QuaDef.hexTipsColorStr : string.Empty;
        return string.Format(this.ItemTipsCmdFmt, itemId, str, base2.nameText.finalText);
    }

    /// <summary>
    /// item must not be null; its uid, not its cfgId, goes into the command.
    /// </summary>
    public string ItemTradeUrl(int windId, int classify, ItemModelBase item)
    {
        return string.Format(this.ItemTradeCmdFmt, new object[] { windId, classify, item.uid, item.nameText.finalText });
    }

    /// <summary>
    /// With isHintTxt true, the default, hintItemCmdFmt shows the name without brackets; false uses
    /// ItemCmdFmt, which wraps it in [ and ]. Both put ownerid, the item uid and the cfgId into the
    /// url.
    /// </summary>
    public string ItemUrl(string ownerid, ItemModelBase item, bool isTipsColor = false, bool isHintTxt = true)
    {
        if (item == null)
        {
            return string.Empty;
        }
        string str = string.Empty;
        if (isTipsColor)
        {
            str = (item.QuaDef != null) ? item.QuaDef.hexTipsColorStr : string.Empty;
        }
        else
        {
            str = (item.QuaDef != null) ? item.QuaDef.hexColorStr : string.Empty;
        }
        return (!isHintTxt ? string.Format(this.ItemCmdFmt, new object[] { ownerid, item.uid, item.cfgId, str, item.nameText.finalText }) : string.Format(this.hintItemCmdFmt, new object[] { ownerid, item.uid, item.cfgId, str, item.nameText.finalText }));
    }

    public string ItemUrlTitle(ItemModelBase item)
    {
        return string.Format(this.ItemViewFmt, item.nameText.finalText);
    }

    public string OpenAchievementCmd(int roleName, int achieveName, int achieveid)
    {
        // The name and label slots are filled the same way as in FmtAchievementURL and
        // FmtTitleURL.
        return string.Format(this.OpenAchievementCmdFmt, new object[] { roleName, achieveName, achieveid, Singleton<AchievementService>.instance.GetModel(achieveid).nameText.finalText, TextService.GetTextModelFinalText(490000) });
    }

    /// <summary>
    /// achieveName fills {1} and is also the title id whose name fills {2}.
    /// </summary>
    public string OpenTitleCmd(int roleName, int achieveName)
    {
        return string.Format(this.OpenTitleCmdFmt, new object[] { roleName, achieveName, Singleton<TitleService>.instance.GetModelById(achieveName).nameText.finalText, TextService.GetTextModelFinalText(490001) });
    }

    /// <summary>
    /// Splits on ':' and treats the first part as a language key and the second as an integer
    /// index, so key:3 becomes GetXLanguage(3) on that key's def. Empty input, a single part or an
    /// unknown key return xstr unchanged; parts after the second are ignored.
    /// </summary>
    public string ParseXString(string xstr)
    {
        string str = xstr;
        if (string.IsNullOrEmpty(xstr))
        {
            return str;
        }
        List<string> list = MathHelper.ParseStringList(xstr, ':');
        if (list.Count <= 1)
        {
            return str;
        }
        XLanguageDef xLangModelByKey = this.getXLangModelByKey(list[0]);
        if (xLangModelByKey == null)
        {
            return str;
        }
        return xLangModelByKey.GetXLanguage(MathHelper.TransStrToInt(list[1]));
    }

    /// <summary>
    /// Same parsing and fallbacks as ParseXString, but resolves the index with
    /// GetXLanguageByHeader.
    /// </summary>
    public string ParseXStringByHeader(string xstr)
    {
        string str = xstr;
        if (string.IsNullOrEmpty(xstr))
        {
            return str;
        }
        List<string> list = MathHelper.ParseStringList(xstr, ':');
        if (list.Count <= 1)
        {
            return str;
        }
        XLanguageDef xLangModelByKey = this.getXLangModelByKey(list[0]);
        if (xLangModelByKey == null)
        {
            return str;
        }
        return xLangModelByKey.GetXLanguageByHeader(MathHelper.TransStrToInt(list[1]));
    }

    /// <summary>
    /// Replaces each entry in place and returns the same list, so the caller's list is changed;
    /// null returns null.
    /// </summary>
    public List<string> ParseXStringList(List<string> xstrList)
    {
        List<string> list = xstrList;
        if (list != null)
        {
            int index = 0;
            int count = list.Count;
            while (index < count)
            {
                list[index] = this.ParseXString(list[index]);
                index++;
            }
        }
        return list;
    }

    /// <summary>
    /// ZoneService.ctrlledRole must be set. The label uses text model gotoMapFmtID with the map
    /// name (empty without a current map), the map line and the position rounded up, so x 10.2 and
    /// y 5.0 give 11 and 5.
    /// </summary>
    public string SendSelfPos()
    {
        string curMapUid = MapService.CurMapUid;
        string finalText = (Singleton<MapService>.instance.CurMap != null) ? Singleton<MapService>.instance.CurMap.nameText.GetFinalText((object[])null) : string.Empty;
        Vector3 position = ZoneService.ctrlledRole.position;
        this.gotoMapfmt = TextService.GetTextModelFinalText(this.gotoMapFmtID, new List<object> { finalText, MapService.curMapLine, Mathf.CeilToInt(position.x), Mathf.CeilToInt(position.y) });
        return this.gotoMapfmt;
    }

    /// <summary>
    /// Builds the same label as SendSelfPos. It then wraps the label in gotoPlayerPos with
    /// defTransId (0 without a current map), the map uid and the unrounded x, y and z, so the link
    /// holds the exact position while the label shows rounded values.
    /// </summary>
    public string SendSelfPosCmd()
    {
        string curMapUid = MapService.CurMapUid;
        string finalText = (Singleton<MapService>.instance.CurMap != null) ? Singleton<MapService>.instance.CurMap.nameText.GetFinalText((object[])null) : string.Empty;
        int defTransId = (Singleton<MapService>.instance.CurMap != null) ? Singleton<MapService>.instance.CurMap.defTransId : 0;
        Vector3 position = ZoneService.ctrlledRole.position;
        this.gotoMapfmt = TextService.GetTextModelFinalText(this.gotoMapFmtID, new List<object> { finalText, MapService.curMapLine, Mathf.CeilToInt(position.x), Mathf.CeilToInt(position.y) });
        return string.Format(this.gotoPlayerPos, new object[] { defTransId, curMapUid, position.x, position.y, position.z, this.gotoMapfmt });
    }

    public string TaskTitle(TaskModel task)
    {
        return string.Format(this.TaskViewFmt, task.nameText.finalText);
    }

    /// <summary>
    /// Puts the task's config id and its current state config id into the command.
    /// </summary>
    public string TaskUrl(TaskModel task)
    {
        return string.Format(this.TaskCmdFmt, new object[] { task.cfgId, task.currStateModelCfgId, task.nameText.finalText });
    }
}
