/*
 * Shows one gang building's details and handles its upgrade request. DoUpdateView reads the
 * PlayerGangBuildModel in datum and the player's own gang from GangService. It colors each upgrade
 * condition and the cost by whether the gang meets it, and shows the finish countdown and the
 * upgrade button from the model's flags. Update keeps the countdown text current. OnClickItem
 * takes the model that a list row forwards, and OnClickUpBuildLvBtn repeats the checks in order
 * before a confirm dialog sends the request.
 */
using System.Collections.Generic;

public class GangBuildWin : WindowModel
{
    public UISprite bannerSprite;
    public LabelModel nameLab;
    public LabelModel buildDescLab;
    public LabelModel upLvLimitLab;//升级条件
    public LabelModel upLvTimeLab;
    public ProgressView moneyPro;
    public LabelModel curLvDescLab;
    public LabelModel nextLvDescLab;
    public ButtonModel upLvBtn;
    public LabelModel upLvFinishTimeLab;
    public LabelModel consumeLab;

    /// <summary>
    /// The color ids are resolved into ColorDefs once in Awake. The defs supply the hex tag for
    /// condition text, and the raw ids go to SetLabelColor for the cost label.
    /// </summary>
    public int meetColorId = (int)GameDefine.eColorDefId.Green;
    ColorDef meetColorDef;
    public int unMeetColorId = (int)GameDefine.eColorDefId.Red;
    ColorDef unMeetColorDef;

    /// <summary>
    /// Static text id shown when a required building is below its level at click time.
    /// </summary>
    public int upgradeError = 290419;

    protected override void Awake()
    {
        base.Awake();

        // DoUpdateView reads HexColor from both defs, so Awake must have run before the first view
        // update.
        meetColorDef = SysDefService.GetColorDefById(meetColorId);
        unMeetColorDef = SysDefService.GetColorDefById(unMeetColorId);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var model = datumAs<PlayerGangBuildModel>();
        
        if(model != null && model.cfg != null)
        {
            var typeCfg = model.cfg.typeCfg;
            if (typeCfg != null)
            {
                SetSprite(bannerSprite, typeCfg.iconBanner);
                SetLabelData(buildDescLab, typeCfg.descTxt);
            }

            SetLabelData(nameLab, model.cfg.nameTxt);

            PlayerGangModel selfGangModel = GangService.instance.GetSelfGangModel();
            // A nextId of 0 marks the top level. The limit label then shows the max-level text
            // instead of the conditions.
            if (model.cfg.nextId == 0)
            {
                SetLabelData(upLvLimitLab, (int)GameDefine.eStaticTextId.TEXT_GANG_MAX_BUILD_LEVEL);
            }
            else
            {
                var upLvLimitStr = string.Empty;

                // Each upgradeConditionDic entry maps a building type to a required level and is
                // paired by position with the text in upgradeCondition, so both must list
                // conditions in the same order. For example, with level 3 required and the gang's
                // building of that type at level 2, the text gets the unmet color; at level 3 or
                // more it gets the met color. A type the gang has no building for counts as unmet.
                if (model.cfg.upgradeCondition != null && selfGangModel != null)
                {
                    var index = 0;
                    foreach(var item in model.cfg.upgradeConditionDic)
                    {
                        var buildType = item.Key;
                        var buildModel = selfGangModel.buildSet.FindModel(x => x.cfg != null && x.cfg.type.Equals(buildType));
                        if (buildModel != null && buildModel.cfg != null && buildModel.cfg.level >= item.Value)
                        {
                            // Each condition is written as a [hex] color prefix, its text and a
                            // trailing space, so all conditions run together on one line.
                            upLvLimitStr += string.Format("[{0}]{1} ", meetColorDef.HexColor, model.cfg.upgradeCondition[index]);
                        }
                        else
                        {
                            upLvLimitStr += string.Format("[{0}]{1} ", unMeetColorDef.HexColor, model.cfg.upgradeCondition[index]);
                        }
                        index++;
                    }
                }

                SetLabelData(upLvLimitLab, upLvLimitStr);
            }
            
            SetLabelData(upLvTimeLab, new List<object>() { model.cfg.levelUpTime });
            SetLabelData(consumeLab, new List<object>() { model.cfg.upgradeMoney });
            // selfGangModel is checked for null here, as in the condition block above.
            if (selfGangModel != null)
            {
                // For example, gang money of 500 against an upgradeMoney of 600 gives the unmet
                // color.
                SetLabelColor(consumeLab, selfGangModel.gangMoney >= model.cfg.upgradeMoney ? meetColorId : unMeetColorId);

                //升级进度
                moneyPro.SetValue(selfGangModel.gangMoney, model.cfg.upgradeNeedMoney);
                moneyPro.DisplayValue();
            }

            SetLabelData(curLvDescLab, model.cfg.descTxt);

            // Without a next level config, a fixed static text takes the place of the next-level
            // description.
            if (model.cfg.nextBuildLvCfg != null)
                SetLabelData(nextLvDescLab, model.cfg.nextBuildLvCfg.descTxt);
            else
                SetLabelData(nextLvDescLab, (int)GameDefine.eStaticTextId.TEXT_GANG_NEXT_LV_DESC);

            //升级finishTime
            if (model.isUpLving)
                SetLabelData(upLvFinishTimeLab, new List<object>() { TimerService.FormatValidTimeMs(model.nextLvTime, 2) });
            // The label is hidden whenever no upgrade is running. Its text is set only during an
            // upgrade, and Update keeps it ticking.
            upLvFinishTimeLab.gameObject.SetActive(model.isUpLving);

            //升级按钮
            upLvBtn.gameObject.SetActive(model.isCanUpLv);
        }
    }
    /// <summary>
    /// Reformats the remaining time from nextLvTime on each Update call, so the countdown advances
    /// without a full view update. Does nothing when no upgrade is running.
    /// </summary>
    void Update()
    {
        var model = datumAs<PlayerGangBuildModel>();
        if(model != null && model.isUpLving)
            SetLabelData(upLvFinishTimeLab, new List<object>() { TimerService.FormatValidTimeMs(model.nextLvTime, 2) });
    }

    /// <summary>
    /// Receives the 'OnClickItem' notification from GangBuildWin_Item, which the adapter's
    /// simulated click also triggers. Replacing datum changes which building this window shows.
    /// </summary>
    public void OnClickItem(ModelBase model)
    {
        datum = model;
    }

    /// <summary>
    /// The checks run in a fixed order and stop at the first failure, each with its own hint:
    /// member permission, then upgradeMoney, then upgradeNeedMoney, then each required building
    /// level. If no member record is found for the player, the permission check is skipped. The
    /// confirmation opens only after every check passes.
    /// </summary>
    void OnClickUpBuildLvBtn(ButtonModel btn)
    {
        var model = datumAs<PlayerGangBuildModel>();

        if (model != null)
        {
            var selfGangModel = GangService.instance.GetSelfGangModel();
            var selfMemberModel = GangService.memberSet.FindModel(x => x.uid.Equals(ZoneObjectService.selfUid));
            if (selfMemberModel != null && !selfMemberModel.isCanBangBuild)
            {
                UIDefWinService.ShowPopHintByTextId((int)GameDefine.eStaticTextId.TEXT_GANG_JOB_UP_BUILD_ERROR);
                return;
            }
            if (model.cfg != null && selfGangModel != null && selfGangModel.gangMoney < model.cfg.upgradeMoney)
            {
                UIDefWinService.ShowPopHintByTextId((int)GameDefine.eStaticTextId.TEXT_GANG_UP_BUILD_LACK_MONEY);
                return;
            }
            // For example, with gang money 800, upgradeMoney 500 and upgradeNeedMoney 1000, the
            // cost check passes but this one stops the click.
            if (model.cfg != null && selfGangModel != null && selfGangModel.gangMoney < model.cfg.upgradeNeedMoney)
            {
                UIDefWinService.ShowPopHintByTextId((int)GameDefine.eStaticTextId.TEXT_GANG_UP_BUILD_LACK_LV);
                return;
            }
            if (model.cfg.upgradeCondition != null && selfGangModel != null)
            {
                var index = 0;
                // Uses the same building-level test as DoUpdateView, but any unmet condition
                // aborts with upgradeError.
                foreach (var item in model.cfg.upgradeConditionDic)
                {
                    var buildType = item.Key;
                    var buildModel = selfGangModel.buildSet.FindModel(x => x.cfg != null && x.cfg.type.Equals(buildType));
                    if (buildModel == null || buildModel.cfg == null || buildModel.cfg.level < item.Value)
                    {
                        UIDefWinService.ShowPopHintByTextId(upgradeError);
                        return;
                    }
                    index++;
                }
            }
            // If the template or a name is missing, the dialog opens with an empty message.
            var message = string.Empty;
            var tm = SysDefService.GetTMById((int)GameDefine.eStaticTextId.TEXT_GANG_UP_BUILD_LV_CONFIRM);
            if (tm != null && model.cfg != null && model.cfg.typeCfg != null && model.cfg.typeCfg.nameTxt != null)
                message = tm.GetFinalText(new List<object>() { model.cfg.upgradeMoney, model.cfg.typeCfg.nameTxt.finalText });

            UIDefWinService.ShowMessage(message, (win) =>
            {
                if (win.modelResult == WindowModel.ModalResult.mrOK)
                {
                    // The request is sent only when the dialog closes with OK. On errno 0 the
                    // success hint names the building type; a non-zero errno shows nothing here.
                    GameFacade.QuestUpgradeLeagueBuilding(model.cfgId, rsp =>
                    {
                        var response = (GameSprotoType.game_c2s_upgrade_league_building.response)rsp;
                        if (response.errno == 0)
                        {
                            var buildType = model.GetTypeModel();
                            if (buildType != null)
                                UIDefWinService.ShowPopHintByTextId((int)GameDefine.eStaticTextId.TEXT_GANG_UP_BUILD_LV_SUCCESS, new List<object>() { buildType.nameTxt });
                        }
                    });
                }
            });
        }
    }
}
