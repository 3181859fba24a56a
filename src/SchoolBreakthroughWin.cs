/*
 * Shows the player's score, rank and rank award for a theme activity, a sprite preview of its
 * resource, and a highlighted row in a rank-award list. Awake and DoOnDestroy pair the
 * subscription to ThemeActivityService.onUpdateActivity, whose int is used as the rank type to
 * query. OnOpen asks for theme data, whose callback sets the preview sprite, and for rank list 12.
 * That list's asynchronous reply either fills the ranked views or switches them to the unranked
 * state.
 */
using UnityEngine;
using System.Collections.Generic;

public class SchoolBreakthroughWin : WindowModel
{
    public LabelModel scoreLab;

    public LabelModel rankLab;

    public AdapterBase awardAdapter;
    public int battleType = 5;
    public int activityTyep = 29;
    public UISprite previewSprite;
    public LabelModel wuLab;
    /// <summary>
    /// Text id shown in the rank label when the player has no positive rank.
    /// </summary>
    public int weishangbangTxt=464043;

    public ThemeActivityAwardAdapter themeAdapter;

    private PlayerActivityModel activityModel;
    protected override void Awake()
    {
        base.Awake();

        ThemeActivityService.onUpdateActivity += QuestRankList;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ThemeActivityService.onUpdateActivity -= QuestRankList;
    }

    private void OnOpen()
    {
        GameFacade.GetThemeActivityData(activityTyep, OnGetThemeActivity);
        QuestRankList(12);
    }

    private void OnGetThemeActivity(int id)
    {
        ThemeActivityModel model = SetService.gThemeActivityModelSet.GetModel(id);
        if (model != null)
        {
            SetSprite(previewSprite,model.resource);
        }
    }

    private void QuestRankList(int rankType)
    {
        GameFacade.QuestRankList(rankType, ZoneObjectService.selfCareer, 0,(rsp) => {

            GameSprotoType.game_c2s_rank_list.response response = rsp as GameSprotoType.game_c2s_rank_list.response;
            // A self entry with rank 0 counts as unranked, so the rank must be at least 1 before
            // the award lookup and the row highlight happen.
            if (response != null &&response.HasSelf_info && response.self_info.rank>0)
            {
                SetGameObjectState(wuLab, false);
                SetLabelData(scoreLab, new List<object>() { response.self_info.col_5.ToString("N0") });
                SetLabelData(rankLab, new List<object>() { response.self_info.rank });
                PlayerPvpRankAwardModel model = Singleton<BattleFieldService>.instance.GetPvpRankAwardByTypeAndLv(this.battleType, (int)response.self_info.rank);
                if (model != null && awardAdapter)
                {
                    awardAdapter.SetLiteData_New<ItemInfoModel>(model.awardList);
                }
                if (themeAdapter != null)
                {
                    themeAdapter.SetCurrRank((int)response.self_info.rank);
                }
            }
            else
            {
                // Unranked state: the rank label shows the weishangbangTxt text, the score shows
                // 0, wuLab is shown and the adapter is told rank 0. The award adapter keeps its
                // previous data.
                SetLabelData(rankLab, new List<object>() { TextService.GetTextModelFinalText(weishangbangTxt) });
                SetLabelData(scoreLab, new List<object>() { 0 });
                SetGameObjectState(wuLab, true);
                if (themeAdapter != null)
                {
                    themeAdapter.SetCurrRank(0);
                }
            }
        });
    }
    private void GoBattle(ButtonModel btn){
        // The challenge request goes out before the window closes; the button's goto action runs
        // afterwards.
        GameFacade.DoThemeActivityChallenge(activityTyep);
        CloseSelf();

        if (btn != null && btn.gotoModel != null) {
            btn.gotoModel.Excute();
        }
    }
}
