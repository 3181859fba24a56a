/*
 * Shows the 20V20 battlefield page: the scene picture, the description, the win and entry counts,
 * the activity rewards and the list of sign-up time slots. The page is bound to the 20v20
 * battlefield in Start. It asks for the sign-up list on every enable and on the refresh button,
 * and rebuilds the time list whenever the time model set reports a change.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleFieldWin_Content_20V20 : WindowModel
{
    #region UI部分
    public UISprite sceneBg;
    public LabelModel descLab;
    public AdapterBase timeAdapter;
    public ButtonModel refreshBtn;
    public LabelModel timesLab;
    public AdapterBase awardsAdapter;

    public BattleExplainBaseInfoModel explainInfo;

    PlayerBattlefieldModel battleItem;

    #endregion

    #region Life Cycle
    protected override void Awake()
    {
        base.Awake();
        // Removed again in OnDestroy; this handler is what fills timeAdapter, since DoUpdateView
        // does not.
        SetService.gPvp20TimeModelSet.onDataChangeEvts += OnPvp20TimeDataChangeEvts;
    }

    protected override void Start()
    {
        base.Start();
        datum = BattleFieldService.battlefield20v20;
    }

    protected override void DoEnable()
    {
        // The sign-up request goes out before base.DoEnable runs.
        GameFacade.Quest20V20SignList();
        base.DoEnable();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        SetService.gPvp20TimeModelSet.onDataChangeEvts -= OnPvp20TimeDataChangeEvts;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();       
        battleItem = datum as PlayerBattlefieldModel;
        UpdateBattleContent();
    }

    #endregion

    #region 显示物品信息

    void UpdateBattleContent()
    {
        if (battleItem != null)
        {
            SetSprite(sceneBg, battleItem.thumbnail);
            SetLabelData(descLab, battleItem.descTxt);
            SetLabelData(timesLab, new List<object> { battleItem.victoryTimes, battleItem.totalTimes });

            PlayerActivityModel activity = ActivityService.GetActivityByType(10);
            awardsAdapter.SetLiteData_New(activity.rewardList);
            // Sets timesLab again, this time to the held count of the activity's item and
            // ActivityMaxCountAddVip.
            SetLabelData(timesLab, new List<object> { PackageService.GetItemCountById(activity.itemId, itemBindType.all, true), activity.ActivityMaxCountAddVip });
        }
    }

    #endregion

    #region 按钮回调

    void OnClickRuleBtn(ButtonModel btn)
    {
        if (battleItem != null)
        {
            BattleExplainModel model = BattleFieldService.GetBattleExplain(explainInfo);
            UIService.OpenWindow(new Intent(null, Singleton<UIDefCfg>.instance.pvpExplainWinId) { senderLiteDatum = model });
        }
    }

    void OnClickRefreshBtn(ButtonModel btn)
    {
        // No callback is given here; the time list updates only through OnPvp20TimeDataChangeEvts.
        GameFacade.Quest20V20SignList();
    }

    void OnPvp20TimeDataChangeEvts()
    {
       List< Pvp20TimeModel> pvp20TimeModelList =  SetService.gPvp20TimeModelSet.GetAllModels();

        if (pvp20TimeModelList != null)
        {
            // A null model list clears the adapter.
            timeAdapter.SetData(pvp20TimeModelList.ConvertAll<ModelBase>(x => x));
        }
        else
        {
            timeAdapter.SetData(null);
        }
    }
    #endregion
}
