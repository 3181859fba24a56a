/*
 * Shows the player's score and rank for one theme activity, the award for that rank, a highlighted
 * row in a rank-award list, and a preview scene with the activity's name and description. Awake
 * hooks ThemeActivityService.onUpdateActivity and the activity model's change event, and
 * DoOnDestroy removes both. OnOpen requests theme data, whose callback builds the preview, and
 * rank list 11, whose asynchronous reply fills the labels, the award adapter and the theme
 * adapter. The activity's finishCount decides whether firstGo or selfRankGo is visible.
 */
using UnityEngine;
using System.Collections.Generic;

public class HitBossWin : WindowModel
{
    public LabelModel scoreLab;

    public LabelModel rankLab;

    public AdapterBase awardAdapter;

    public GameObject firstGo;

    public GameObject selfRankGo;

    /// <summary>
    /// Award table key passed to BattleFieldService when the reward for the player's rank is looked
    /// up.
    /// </summary>
    public int battleType = 6;

    public int activityTyep = 30;

    public int previewId = 45;

    //预览添加key
    public Transform previewParent;
    public UISprite previewTarget;
    public LabelModel nameLab;
    public LabelModel descLab;


    public ThemeActivityAwardAdapter themeAdapter;

    private PreviewNewModel mScenePreviewModel;

    /// <summary>
    /// Resolved once in Awake. When it is null, no change handler is attached and CheckShowFirstGo
    /// treats the player as not yet having finished.
    /// </summary>
    private PlayerActivityModel activityModel;
    protected override void Awake()
    {
        base.Awake();

        // The event's int becomes the rank type queried, so an update may request a different list
        // than the 11 used in OnOpen.
        ThemeActivityService.onUpdateActivity += QuestRankList;

        activityModel = ActivityService.GetActivityByType(activityTyep);
        if (activityModel != null)
        {
            activityModel.onDatumChangeEvts += CheckShowFirstGo;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (activityModel != null)
        {
            activityModel.onDatumChangeEvts -= CheckShowFirstGo;
        }
        ThemeActivityService.onUpdateActivity -= QuestRankList;
    }


    private void OnOpen()
    {
        GameFacade.GetThemeActivityData(activityTyep, OnGetThemeActivity);
        QuestRankList(11);
        CheckShowFirstGo();
    }

    private void OnGetThemeActivity(int id)
    {
        ThemeActivityModel model = SetService.gThemeActivityModelSet.GetModel(id);
        if (model != null) {
            // The preview scene is built on the first successful callback and then reused; later
            // callbacks only swap its NPC resource.
            if (mScenePreviewModel == null) {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(previewId, previewTarget, previewParent);
            }
            if (mScenePreviewModel != null) {
                mScenePreviewModel.ChangeNPC(model.resource);
            }

            SetLabelData(nameLab, model.nameId);
            SetLabelData(descLab, model.descId);
        }
    }

    private void QuestRankList(int rankType)
    {
        GameFacade.QuestRankList(rankType, ZoneObjectService.selfCareer, 0,(rsp) => {

            GameSprotoType.game_c2s_rank_list.response response = rsp as GameSprotoType.game_c2s_rank_list.response;
            if (response != null && response.HasSelf_info)
            {             
                // col_5 is the displayed score, grouped with "N0", e.g. 1234567 becomes
                // "1,234,567" under an English culture.
                SetLabelData(scoreLab, new List<object>() { response.self_info.col_5.ToString("N0") });
                SetLabelData(rankLab, new List<object>() { response.self_info.rank });

                PlayerPvpRankAwardModel model = Singleton<BattleFieldService>.instance.GetPvpRankAwardByTypeAndLv(this.battleType, (int)response.self_info.rank);
                if (model != null && awardAdapter) {
                    awardAdapter.SetLiteData_New<ItemInfoModel>(model.awardList);
                }

                if (themeAdapter != null)
                {
                    themeAdapter.SetCurrRank((int)response.self_info.rank);
                }
            }
            else
            {
                // Without self info only the adapter highlight is reset with rank 0; the score,
                // rank and award views keep whatever they showed before.
                if (themeAdapter != null)
                {
                    themeAdapter.SetCurrRank(0);
                }
            }
        });
    }

    private void CheckShowFirstGo() {
        // A null model or a finishCount of 0 or less shows firstGo and hides selfRankGo; once
        // finishCount reaches 1 the two swap.
        bool isFirstGo = activityModel != null ? activityModel.finishCount <= 0 : true;
        SetGameObjectState(firstGo, isFirstGo);
        SetGameObjectState(selfRankGo, !isFirstGo);  
    }

    private void GoBattle(ButtonModel btn){
        // The challenge is requested before closing; the button's goto action, when present, runs
        // after the window is closed.
        GameFacade.DoThemeActivityChallenge(activityTyep);
        CloseSelf();

        if (btn != null && btn.gotoModel != null) {
            btn.gotoModel.Excute();
        }
    }

}
