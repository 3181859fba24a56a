/*
 * Simpler learn-list row: it binds the skill to a PetSkillItem, shows a learned icon and a mask
 * when no book is held, and reports clicks to the parent's OnClickLearnSkillItem.
 */
using UnityEngine;


public class PetLearnSkillWin_SkillItem : ListItemView
{
    public UISprite mLearnIcon;
    public UISprite mMask;
    public PetSkillItem mSkillItem;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var skill = this.liteDatumAs<PetLearnSkill>();
        if (skill == null)
        {
            return;
        }
        mSkillItem.datum = skill.skillModel;
        mLearnIcon.gameObject.SetActive(skill.isLearn);
        mMask.gameObject.SetActive(!skill.packageIsExistSKillBook);
    }

    protected override void OnClick()
    {
        base.OnClick();
        // A null datum is also sent, and the window treats it as hiding the detail panel.
        NotifyParentWin("OnClickLearnSkillItem", liteDatum);
    }
}
