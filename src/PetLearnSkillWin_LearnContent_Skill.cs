/*
 * Detail panel for the learn row selected in the list, bound through liteDatum. It shows the skill
 * icon, a name coloured by quality, a learned-state text, the description and a tip. Exactly one
 * of three buttons is shown: get, learn or already learned, chosen by whether the skill is learned
 * and whether the package meets its cost.
 */
using UnityEngine;

public class PetLearnSkillWin_LearnContent_Skill : UIViewModelBase
{
    /// <summary>
    /// 技能图标
    /// </summary>
    public PetSkillItem mPetLearnSkillItem;
    /// <summary>
    /// 技能名称
    /// </summary>
    public LabelModel mPetLearnSkillNameLab;
    /// <summary>
    /// 技能学习状态
    /// </summary>
    public LabelModel mPetLearnSkillStateLab;
    /// <summary>
    /// 技能学习方式：技能书，领取
    /// </summary>
    public LabelModel mPetLearnSkillDescLab;
    /// <summary>
    /// 提示
    /// </summary>
    public LabelModel mPetLearnSkillTipsLab;
    /// <summary>
    /// 领取按钮：技能学习通道
    /// </summary>
    public ButtonModel mGetBtn;
    /// <summary>
    /// 学习按钮：技能学习
    /// </summary>
    public ButtonModel mLearnBtn;
    /// <summary>
    /// 已经掌握
    /// </summary>
    public GameObject mAlreadyLearnBtn;
    /// <summary>
    /// Visible only for active skills.
    /// </summary>
    public UISprite hintSprite;


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PetLearnSkill learnSkill = liteDatum as PetLearnSkill;
        if (learnSkill != null) {
            SetViewDatum(mPetLearnSkillItem, learnSkill.skillModel);
            // A missing skill model clears the name and falls back to a white colour.
            SetLabelData(mPetLearnSkillNameLab, learnSkill.skillModel != null ? learnSkill.skillModel.nameText : null);
            SetLabelColor(mPetLearnSkillNameLab, learnSkill.skillModel != null&& learnSkill.skillModel.QuaDef != null ? learnSkill.skillModel.QuaDef.quaColor : Color.white);

            // Text 240068 when learned, 240069 when not.
            SetLabelData(mPetLearnSkillStateLab, learnSkill.isLearn ? 240068 : 240069);
            SetLabelData(mPetLearnSkillDescLab, learnSkill.skillModel != null ? learnSkill.skillModel.descText : null);

            // Learned shows only the already-learned object. Not learned with the cost met shows
            // the learn button. Not learned without it shows the get button.
            SetGameObjectState(mGetBtn, !learnSkill.isLearn && !learnSkill.packageIsExistSKillBook);
            SetGameObjectState(mLearnBtn, !learnSkill.isLearn && learnSkill.packageIsExistSKillBook);
            SetGameObjectState(mAlreadyLearnBtn, learnSkill.isLearn);
            SetGameObjectState(mPetLearnSkillTipsLab, !learnSkill.isLearn);
            // The tip is hidden once learned; it uses text 240129 for active skills and 240130
            // otherwise.
            SetLabelData(mPetLearnSkillTipsLab, (learnSkill.skillModel != null && learnSkill.skillModel.isActiveSkill) ?240129: 240130);

            SetGameObjectState(hintSprite, learnSkill.skillModel != null && learnSkill.skillModel.isActiveSkill);
        }
    }
}
