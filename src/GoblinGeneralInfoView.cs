/*
 * Keeps the goblin summary panel in step with GoblinService: level bar and labels, travel status
 * text, award and adventure markers, and a three-step resource gauge. Awake binds the panel to
 * GoblinService.GenerralInfo and subscribes to package changes, so both a view refresh and any
 * change to the package item set run UpdateConetent. UpdateConetent caches the model in item,
 * which getTravelStatusString and tryTravel then read. While travelStatus is 3, the status label
 * is rebuilt once a second through Invoke until the status changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class GoblinGeneralInfoView : UIViewModelBase
{
    /// <summary>
    /// 哥布林等级
    /// </summary>
    public LabelModel lblLevel;
    /// <summary>
    /// 哥布林经验
    /// </summary>
    public LabelModel lblExp;
    /// <summary>
    /// 是否出行的文本
    /// </summary>
    public LabelModel lblStatusDesc;
    /// <summary>
    /// 冒险信息
    /// </summary>
    public LabelModel lblBriefMessage;
    public UISlider pbgLevelup;


    /// <summary>
    /// --显示有效时间
    /// </summary>
    public GameObject validTime;
    /// <summary>
    /// 显示获取奖励
    /// </summary>
    public GameObject getAward;


    /// <summary>
    /// 放具体的状态 (出行，休息)
    /// </summary>
    public GameObject statusTraveling;
    public GameObject statusResting;
    public GameObject addGoblin;

    /// <summary>
    /// 闪烁特效
    /// </summary>
    public GameObject haveAdventureBG;
    /// <summary>
    /// 哥布林头顶的小动物
    /// </summary>
    public UISpineModel haveAdventureSpine;

    public List<GameObject> resouceStatus = new List<GameObject>();
    protected override void Awake()
    {
        base.Awake();
        liteDatum = GoblinService.GenerralInfo;
        // The handler is removed in OnDestroy, and the two must stay paired so a destroyed panel
        // is not called on package changes.
        PackageService.mPackageItemModelSet.onDataChangeEvts += PackageChangeEvt;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= PackageChangeEvt;
    }

    private void PackageChangeEvt()
    {
        UpdateConetent();

    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        UpdateConetent();
    }

    /// <summary>
    /// Builds the status line from a text id chosen by status, and the first parameter is always
    /// the traveling goblin's quality-formatted name. Statuses 0, 1, 2 and 4 append the server
    /// arguments in order. Status 3 appends the time left until travelCheckTime. Any other status,
    /// or fewer than five configured ids, yields an empty string.
    /// </summary>
    string getTravelStatusString(int status, List<string> travel_args)
    {
        string result = string.Empty;
        // Five ids are needed because status indexes the list directly, up to 4.
        if (ConstantService.goblinConst.TravelStatusDescIds.Count >= 5)
        {
            List<object> parameter = new List<object>();
            parameter.Add(UtilityService.Fmt.ItemNameByQuality(GoblinService.mTravelingGoblin));
            switch (status)
            {
                case 0:case 1:case 2: //未出行、出行中
                case 4://延续中
                    if (travel_args != null)
                    {
                        for (int i = 0; i < travel_args.Count; i++)
                        {
                            parameter.Add(MathHelper.ParseS2CArgs(travel_args[i]));
                        }
                    }
                    result = SysDefService.GetTextStrById(ConstantService.goblinConst.TravelStatusDescIds[status], parameter);
                    break;
                case 3://即将结束
                    // Reads the cached item field rather than a parameter, so UpdateConetent must
                    // have run first.
                    parameter.Add(TimerService.FormatLastTime(item.travelCheckTime));
                    result = SysDefService.GetTextStrById(ConstantService.goblinConst.TravelStatusDescIds[status], parameter);
                    break;
            }
        }
        return result;
    }


    /// <summary>
    /// Reschedules itself every second while the goblin stays in status 3, so the countdown text
    /// ticks. Once the status changes the chain stops, and the next refresh sets the normal text.
    /// </summary>
    private void tryTravel()
    {
        if (item.travelStatus == 3)
        {
            SetLabelData(lblStatusDesc, getTravelStatusString(3, null));
            Invoke("tryTravel", 1.0f);
        }
    }

    GoblinGeneralInfoModel item = null;

    void UpdateConetent()
    {
        item = liteDatumAs<GoblinGeneralInfoModel>();
        if (item != null)
        {
            int maxExp = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(item.level);
            if (maxExp > 0)
            {
                // Fill ratio of the level bar: for example, 30 exp of 120 needed gives 0.25. A
                // level with no positive requirement shows a full bar.
                pbgLevelup.value = (float)item.exp / maxExp;
            }
            else
            {
                pbgLevelup.value = 1.0f;
            }
            SetLabelData(lblLevel, new List<object> { item.level });
            SetLabelData(lblExp, item.exp, maxExp);
            if (item.travelStatus == 3)
            {
                Invoke("tryTravel", 1.0f);
            }
            else
            {
                SetLabelData(lblStatusDesc, getTravelStatusString(item.travelStatus, item.travelStatusArgs));
            }
        }

        // With no journey and no award to collect, the status text is shown. Otherwise the last
        // adventure's brief message takes its place, and that message is left unchanged if there
        // is no last adventure.
        if (!GoblinService.IsTravelIng && !GoblinService.HasAward)
        {
            SetGameObjectState(lblStatusDesc,true);
            SetGameObjectState(lblBriefMessage, false);
        }
        else
        {
            SetGameObjectState(lblStatusDesc, false);
            SetGameObjectState(lblBriefMessage, true);
            if (GoblinService.GenerralInfo.lastAdventure != null)
            {
                SetLabelData(lblBriefMessage, GoblinService.GenerralInfo.lastAdventure.BriefMessage);
            }
        }



        SetGameObjectState(validTime,GoblinService.IsTravelIng);
        SetGameObjectState(getAward,GoblinService.HasAward);

        SetGameObjectState(statusTraveling, GoblinService.IsTravelIng);
        SetGameObjectState(statusResting, !GoblinService.IsTravelIng);

        SetGameObjectState(addGoblin, GoblinService.mTravelingGoblin == null);

        SetUISpineState(haveAdventureSpine,GoblinService.TodoAdventure != null );
        SetGameObjectState(haveAdventureBG,GoblinService.TodoAdventure != null );

        long resouceCount = PackageService.GetItemCountById(ConstantService.goblinConst.TravelResourceId);
        // Exactly one of the first three indicators is lit: below FMA_GOBLIN_LACK_TIME, from it up
        // to FMA_GOBLIN_FULL_TIME, or at or above the full threshold. With fewer than three
        // indicators wired, the gauge is skipped.
        if (resouceStatus.Count>=3)
        {
            SetGameObjectState(resouceStatus[0],resouceCount< Formula.FMA_GOBLIN_LACK_TIME);
            SetGameObjectState(resouceStatus[1],resouceCount>= Formula.FMA_GOBLIN_LACK_TIME && resouceCount< Formula.FMA_GOBLIN_FULL_TIME);
            SetGameObjectState(resouceStatus[2],resouceCount>=Formula.FMA_GOBLIN_FULL_TIME);
        }
    }
}
