/*
 * Fills the role attribute panel from a ZoneObject. It shows guild, level, id, a colored PK value,
 * an experience bar whose current value is the count of a special experience item, an HP bar, the
 * attribute list adapters and one special attribute shown as a range. Package changes redraw only
 * the experience bar. The level-up button checks held experience, asks the server for the stuck
 * level, walks the experience table to estimate the reachable level, and requests a manual
 * level-up after confirmation.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RoleAttrInfo : UIViewModelBase
{
    public LabelModel mPlayerGangLab;
    public LabelModel mPlayerLvLab;
    public LabelModel mPlayerIdLab;
    public LabelModel mPKValueLab;

    public ProgressView mPlayerHPPro;
    public ProgressView mPlayerExpPro;

    public List<RoleAttrInfo_Item_Adapter> attrAdapters;
    public RoleAttrInfo_Item specialAttrItem;

    public int defaultColorId = 78;
    public int specialAttrItemShowClassify = 12;

    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateExp;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateExp;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        ZoneObject zoneObj = datumAs<ZoneObject>();
        if (zoneObj != null)
        {
            if (!string.IsNullOrEmpty(zoneObj.gangName))
            {
                SetLabelData(mPlayerGangLab, zoneObj.gangName);
            }
            else
            {
                // An empty guild name shows a fixed text by id instead.
                SetLabelData(mPlayerGangLab, 131006);
            }
            SetLabelData(mPlayerLvLab, new List<object>() { zoneObj.level });
            SetLabelData(mPlayerIdLab, zoneObj.gid.ToString());

            SetLabelData(mPKValueLab, zoneObj.pkValue.ToString());
            var pkModel = zoneObj.pkModel;
            // Without a PK model, the configured default color id is used.
            SetLabelColor(mPKValueLab, pkModel != null ? pkModel.uiColorId : defaultColorId);

            var expNum = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_EXP);
            var maxExpCfg = zoneObj.expCfg;
            var zoneHpNum = (int)zoneObj.getShowAttrAtIndex(6);

            if (maxExpCfg != null)
            {
                SetProgressValue(mPlayerExpPro, expNum, maxExpCfg.exp);
            }
            else
            {
                // Without a level config the bar is drawn full, with the current value over
                // itself.
                SetProgressValue(mPlayerExpPro, expNum, expNum);
            }
            ShowProgressLabValue(mPlayerExpPro);

            // For anyone other than the local player, both current and max use the value at
            // attribute index 6, so the bar is full. The local player's own current and max HP are
            // used otherwise.
            SetProgressValue(mPlayerHPPro, zoneObj.uid != ZoneObjectService.selfUid ? zoneHpNum : zoneObj.curHp, zoneObj.uid != ZoneObjectService.selfUid ? zoneHpNum : zoneObj.maxHp);
            ShowProgressLabValue(mPlayerHPPro);

            for (int i = 0; i < attrAdapters.Count; i++)
            {
                attrAdapters[i].SetParam(zoneObj);
            }

            var list = UIPropService.GetAttrScoreListByShowClassify(specialAttrItemShowClassify);
            list = list.FindAll(x => x.isContainFightCareer(zoneObj.career) && x.fightSpecial == true);
            // Needs at least two matches. The first gives the id and the recommendation flag, and
            // the two values become min and max in either order: values 120 and 80 give min 80 and
            // max 120. With fewer matches the item keeps its earlier data.
            if (list.Count > 1)
            {
                var valueId = list[0].id;
                var v1 = zoneObj.getShowAttrAtIndex(list[0].id);
                var v2 = zoneObj.getShowAttrAtIndex(list[1].id);

                var specialAttr = new AttrInfo();
                specialAttr.attrId = valueId;
                specialAttr.isRecommend = list[0].careers.Contains(zoneObj.career);
                specialAttr.min = Mathf.Min(v1, v2);
                specialAttr.max = Mathf.Max(v1, v2);
                SetViewLiteDatum(specialAttrItem, specialAttr);
            }
        }
    }

    /// <summary>
    /// Redraws only the experience bar, using the same full-bar rule when there is no level config.
    /// </summary>
    private void UpdateExp()
    {
        ZoneObject zoneObj = datumAs<ZoneObject>();
        if (zoneObj != null)
        {
            var expNum = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_EXP);
            var maxExpCfg = zoneObj.expCfg;

            if (maxExpCfg != null)
            {
                SetProgressValue(mPlayerExpPro, expNum, maxExpCfg.exp);
            }
            else
            {
                SetProgressValue(mPlayerExpPro, expNum, expNum);
            }
            ShowProgressLabValue(mPlayerExpPro);
        }
    }

    void OnClickUpLvBtn(ButtonModel btn)
    {
        ZoneObject zoneObj = datumAs<ZoneObject>();
        if (zoneObj != null)
        {
            long curCount = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_EXP);
            var maxExpCfg = zoneObj.expCfg;
            // With no level config the requirement is 0, so any non-negative count passes the
            // check below.
            long curLvMaxExp = maxExpCfg != null ? maxExpCfg.exp : 0;

            if (curCount < curLvMaxExp)
            {
                UIDefWinService.ShowPopHintByTextId(131027);
                return;
            }

            GameFacade.QuestQueryStuckLevel(delegate(Sproto.SprotoTypeBase rsp)
            {
                var luckLvRsp = rsp as GameSprotoType.game_c2s_query_stuck_level.response;
                if (luckLvRsp.errno == 0)
                {
                    int luckLv = (int)luckLvRsp.level;
                    int curLevel = zoneObj.level;
                    // At the stuck level a hint with that level is shown, and nothing is
                    // requested.
                    if(luckLv == curLevel)
                    {
                        UIDefWinService.ShowPopHintByTextId(131028, new List<object>() { luckLv });
                        return;
                    }

                    // Starting at the row indexed by the current level, each row's exp is
                    // subtracted from the surplus until the remainder fits, and the walk stops
                    // early at the stuck level. For example, a surplus of 150 with rows of 100 and
                    // 80 leaves 50 after the first row, which fits the second row, so that row's
                    // id is the target. toLevel stays 0 if the table ends first.
                    int toLevel = 0;
                    var toNeedExp = curCount - curLvMaxExp;
                    for (int v = curLevel; v < CfgService.gPlayerExpCfgCSVCfgLoader.sheet.entryCount; v++)
                    {
                        int id = CfgService.gPlayerExpCfgCSVCfgLoader.GetidByIndex(v);
                        int addExp = CfgService.gPlayerExpCfgCSVCfgLoader.GetexpByIndex(v);
                        if (id == luckLv)
                        {
                            toLevel = id;
                            break;
                        }
                        if(toNeedExp <= addExp)
                        {
                            toLevel = id;
                            break;
                        }
                        else
                        {
                            toNeedExp -= addExp;
                        }
                    }

                    var str = SysDefService.GetTextStrById(131029, new List<object>() { toLevel});
                    // The level-up is requested only after the player confirms the message, and a
                    // success hint follows errno 0.
                    UIDefWinService.ShowMessage(str, delegate ()
                    {
                        GameFacade.QuestManualLevelup(delegate (Sproto.SprotoTypeBase rsp2)
                        {
                            var lvRsp = rsp2 as GameSprotoType.game_c2s_manual_level_up.response;
                            if (lvRsp.errno==0)
                            {
                                UIDefWinService.ShowPopHintByTextId(131030);
                            }
                        });
                    });
                }
            });
        }
    }

    void OnClickDetailedAttrBtn(ButtonModel btn)
    {
        UIDefWinService.OpenDetailedAttrWin(this.datum);
    }
}
