/*
 * List entry for a skill type. It picks one of three toggle variants by position (first, last or
 * middle), hides all three, and then shows only the chosen one, labelled with the type's name. A
 * click turns that toggle on and passes the datum to the parent window as "OnSkillTypeItemClick".
 */
using UnityEngine;

public class GangSkillWin_SkillType_Item : ListItemView
{
    public ToggleModel toggle_begin;
    public ToggleModel toggle;
    public ToggleModel toggle_end;

    private ToggleModel mToggle;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerGangSkillTypeCfgModel model = datumAs<PlayerGangSkillTypeCfgModel>();
        if (model != null)
        {
            // isFirst is tested before isEnd, so a type that is both uses the begin toggle.
            if (model.isFirst)
            {
                mToggle = toggle_begin;
            }
            else if (model.isEnd)
            {
                mToggle = toggle_end;
            }
            else
            {
                mToggle = toggle;
            }
            toggle_end.gameObject.SetActive(false);
            toggle.gameObject.SetActive(false);
            toggle_begin.gameObject.SetActive(false);
        }

        // mToggle persists from an earlier datum, so it is only shown again when a model is
        // present.
        if (mToggle != null && model != null)
        {
            mToggle.lbl.SetText(model.nameText);
            mToggle.gameObject.SetActive(true);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        if (mToggle != null)
        {
            mToggle.value = true;
        }

        NotifyParentWin("OnSkillTypeItemClick", datum);
    }
}
