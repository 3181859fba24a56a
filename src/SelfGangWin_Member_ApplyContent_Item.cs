/*
 * Shows one join application and lets the local member accept it. The accept button is visible
 * only when the local player's member record allows accepting. On a successful reply the applicant
 * is removed from the apply set and a hint names them.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

public class SelfGangWin_Member_ApplyContent_Item : ListItemView
{
    public LabelModel nameLab;
    public LabelModel lvLab;
    public LabelModel careerLab;
    public LabelModel fightLab;
    public ButtonModel agreeBtn;
    public UISprite spriteBG;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangApplyMemberModel model = datumAs<PlayerGangApplyMemberModel>();
        if(model != null)
        {
            SetLabelData(nameLab, model.playerName);
            SetLabelData(lvLab, model.level.ToString());
            if(model.careerDef != null)
            {
                SetLabelData(careerLab, model.careerDef.nameText);
            }
            else
            {
                SetLabelData(careerLab, string.Empty);
            }
            SetLabelData(fightLab, model.playerFight.ToString());
            
        }
        // This check runs even when the row's model is null; if the local player is not found, the
        // button keeps its previous state.
        PlayerGangMemberModel selfModel = GangService.memberSet.FindModel(x => x.uid.Equals(ZoneObjectService.selfUid));
        if(selfModel != null)
        {
            SetGameObjectState(agreeBtn, selfModel.isCanAcceptMember);
        }
        SetGameObjectState(spriteBG, memId % 2 == 0);
    }

    private void OnClickAgreeBtn()
    {
        if(datum != null)
           GameFacade.QuestDealLeagueApply(datum.uid,1,
               rsp =>
               {
                   game_c2s_deal_league_apply.response response = rsp as game_c2s_deal_league_apply.response;
                   if(response.errno == 0)
                   {
                       // The reply's apply_uid selects the model to remove. If that model is
                       // already gone, removal and NotifyDataChange are skipped, but the hint is
                       // still shown.
                       PlayerGangApplyMemberModel finder = GangService.applyMemberSet.GetModel(response.apply_uid);
                       if(finder != null)
                       {
                           GangService.applyMemberSet.RemoveModel(finder.uid);
                           GangService.applyMemberSet.NotifyDataChange();
                       }
                       UIDefWinService.ShowPopHintByTextId(290133, new List<object>() { response.apply_name });

                   }
               });
    }    
}
