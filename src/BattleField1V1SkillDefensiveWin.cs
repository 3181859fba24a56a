/*
 * Lists the player's defensive skill groups for 1v1 and lets one skill be fitted as defensive. The
 * list is rebuilt on every view update, including whenever SkillService raises its defensive-fit
 * change event. Clicking a skill shows it in the detail view. If the skill is unlocked and not
 * already defensive, a fit request goes to the server; on success the returned fit list is stored,
 * the item plays its effect, and a hint appears.
 */
using UnityEngine;

public class BattleField1V1SkillDefensiveWin : WindowModel {
    public SkillDetailView skillDetailView;
    public SkillGroupList skillGroupList;

    void OnOpen()
    {
        Refresh();

    }
    protected override void Awake()
    {
        base.Awake();
        SkillService.OnDefeseSkillFitChange += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SkillService.OnDefeseSkillFitChange -= Refresh;
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Rebuilt from the defensive-type groups on every view update.
        skillGroupList.SetParam(SkillService.instance.GetSelfSkillFitGroups(SkillFitGroupModel.ShowType.Defensive));
    }

    void OnClickSkillGroupSkillItem(SkillWin_SkillItem skillItem)
    {
        if(skillItem!=null)
        {
            PlayerSkillModel skillData = skillItem.datumAs<PlayerSkillModel>();

            // The detail view is updated on any click, even when no fit request follows.
            skillDetailView.datum = skillData;

            if(skillData!=null&&!skillData.isPvp1V1Defensive&&skillData.isUnLock)
            {
                GameFacade.Quest1v1SkillFit(skillData.cfgId,(Sproto.SprotoTypeBase rsp)=>
                {
                    GameSprotoType.game_c2s_1v1_skill_fit.response response = (GameSprotoType.game_c2s_1v1_skill_fit.response)rsp;

                    if (response.errno == 0)
                    {
                        // The stored fits are replaced only when the response carries a list; its
                        // ids are converted to int.
                        if(response.HasDefense_skill_fit)
                        SkillService.instance.SetDefeseSkillFits(response.defense_skill_fit.ConvertAll(x=>(int)x));
                        skillItem.ShowFitSuccEffect();
                        skillItem.isDelayShowIcon = false;
                        UIDefWinService.ShowPopHintByTextId(270901);
                    }
                });
            }
        }
    }
}
