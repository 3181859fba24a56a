/*
 * Draws one rank-reward row from a PlayerPvpRankAwardModel: the rank text, an optional score and
 * the reward list. A level model, found or created by the row's minRank, supplies the description
 * and the score band. DoUpdateView fills the labels and then passes the model to UpdateAward,
 * which switches between the empty and filled reward objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleFieldRankItemView : UIViewModelBase
{
    public LabelModel lblRank;
    public LabelModel lblScore;
    public GameObject goNoAwark;
    public GameObject goHaveAwark;
    public AdapterBase awardAdapter;

    /// <summary>
    /// When true, the row shows the player's own score instead of the level's score band, and for
    /// battleType 1 it wraps the description in text 270144.
    /// </summary>
    public bool isMyselfRank = false;
    
    // [表格]系统体系分类表:3V3战场说明
    public int txtRankNormal = 270813;
    public int txtRankLast = 270817;
    public int txtRankNo1V1 = 270810;
    public int txtRankNo3V3 = 270822;

    // [表格]系统体系文本新手表:“聊天消息颜色替换分类”
    public int descReplaceClassify = 4;

    /// <summary>
    /// Parameter list shared by the rank and score labels, cleared before each fill.
    /// </summary>
    List<object> mParams = new List<object>();
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerPvpRankAwardModel model = this.liteDatumAs<PlayerPvpRankAwardModel>();
        if (model == null)
            return;

        Pvp3v3LevelModel pvp3vs3Model = SetService.gPvp3v3LevelModelSet.FindElseCreateModel(model.minRank, model.minRank);
        
        string descStr = TextService.GetTextModelFinalText(pvp3vs3Model.descId);
        
        #region Label:排名

        mParams.Clear();
        // Picks the rank text in order: the last tier shows minRank, battleType 1 shows maxRank,
        // and a single rank or the player's own row shows minRank; anything else shows a range, so
        // minRank 4 and maxRank 10 in a type-0 row gives "4-10".
        mParams.Add(model.isLast ? model.minRank.ToString() : model.battleType == 1 ? model.maxRank.ToString() : model.minRank == model.maxRank || isMyselfRank ? model.minRank.ToString() : model.minRank + "-" + model.maxRank);

        // With a rank, isLast chooses between the last and normal texts; without one, battleType
        // chooses between the two no-rank texts.
        int txtRankId = model.hasRank ? (model.isLast ? txtRankLast : txtRankNormal) : model.battleType == 1 ? txtRankNo3V3 : txtRankNo1V1;

        if (model.battleType == 1)
        {
            if (isMyselfRank)
            {
                SetLabelData(lblRank, 270144, new List<object>{ ChatService.ReplaceChatColor(descStr, descReplaceClassify) });
            }
            else
            {
                SetLabelData(lblRank, ChatService.ReplaceChatColor(descStr, descReplaceClassify));
            }
        }
        else
        {
            SetLabelData(lblRank, txtRankId, mParams);
        }
        #endregion

        #region Label:分数

        SetGameObjectState(lblScore, model.showScore);
        if (model.showScore)
        {
            mParams.Clear();
            mParams.Add(isMyselfRank ? model.score.ToString() : pvp3vs3Model.scoreInterval);
            SetLabelData(lblScore, mParams);
        }
        
        #endregion

        #region Award:奖励

        UpdateAward(model);
        
        #endregion
    }

    void UpdateAward(PlayerPvpRankAwardModel m)
    {
        // An award counts only when the list exists, is non-empty and its first entry is not null;
        // otherwise goNoAwark shows and the adapter is not fed.
        bool hasAward = m != null && m.awardList != null && m.awardList.Count > 0 && m.awardList[0] != null;
        SetGameObjectState(goNoAwark, !hasAward);
        SetGameObjectState(goHaveAwark, hasAward);
        if (!hasAward)
        {
            return;
        }

        awardAdapter.SetLiteData_New(m.awardList);
    }
}
