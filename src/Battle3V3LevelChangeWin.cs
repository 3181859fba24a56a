using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///3v3段位变化后的通知弹框
/// </summary>
public class Battle3V3LevelChangeWin : WindowModel
{
    public LabelModel levelTips;
    public LabelModel curLevel;
    public UISprite levelIcon;
    public AdapterBase awardAdapter;

    public int levelUpTextId = 270145;
    public int levelDownTextId = 270146;

    private bool isLevelUp = false;
    private string levelIconStr;
    private int levelDescId = 0;

    private string awardStr = String.Empty;
    private List<ItemInfoModel> awardList = new List<ItemInfoModel>();

    private void OnOpen()
    {
        // cmdArgs1 is comma-separated: up flag, icon name, award item string, level text id;
        // missing fields fall back to false, empty or 0, so "1,iconA" still opens as a level up
        // with no awards.
        if (intent != null && !string.IsNullOrEmpty(intent.cmdArgs1))
        {
            awardList.Clear();
            string[] strs = intent.cmdArgs1.Split(',');
            // Any nonzero integer in the first field counts as a level up, for example "2" is true
            // and "0" is false.
            isLevelUp = strs.Length > 0 && CustConvert.CastTo<int>(strs[0], 0) != 0;
            levelIconStr = strs.Length > 1 ? CustConvert.CastTo<string>(strs[1], string.Empty) : string.Empty;
            awardStr = strs.Length > 2 ? CustConvert.CastTo<string>(strs[2], string.Empty) : string.Empty;
            levelDescId = strs.Length > 3 ? CustConvert.CastTo<int>(strs[3], 0) : 0;
            // The out parameter assigns awardList from the parsed award string.
            MathHelper.ParseItemStr(awardStr, out awardList);

            Refresh();
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        //设置升级降级文字
        SetLabelData(levelTips, isLevelUp ? levelUpTextId : levelDownTextId);
        // Text 292009 is filled with the final text of levelDescId.
        SetLabelData(curLevel, 292009, new List<object>() { TextService.GetTextModelFinalText(levelDescId) });
        UIService.SetIcon(levelIcon, levelIconStr);

        //奖励
        awardAdapter.SetLiteData_New(awardList, true);

        // Awards are filled either way but the award list is shown only on a level up.
        SetGameObjectState(awardAdapter, isLevelUp);
    }
}
