/*
 * While this binding is enabled, it hides the extension object of the child skill list and plays
 * the child tween in the tweenDir direction. On disable, it shows that object again and plays the
 * tween in the other direction.
 */
using UnityEngine;

public class BindComponentSkillExt : BindComponent
{
    public bool tweenDir = false;

    protected override void OnEnable()
    {
        base.OnEnable();

        MainWin_SkillList skillList = GetComponentInChildren<MainWin_SkillList>();
        if (skillList != null)
        {
            skillList.SetExtGoVisible(false);
        }

        UIPlayTween uipt = GetComponentInChildren<UIPlayTween>();
        if (uipt != null)
        {
            uipt.Play(tweenDir);
        }
    }

    void OnDisable()
    {
        MainWin_SkillList skillList = GetComponentInChildren<MainWin_SkillList>();
        if (skillList != null)
        {
            skillList.SetExtGoVisible(true);
        }

        UIPlayTween uipt = GetComponentInChildren<UIPlayTween>();
        if (uipt != null)
        {
            // Passing the negated flag reverses the tween that OnEnable played, so enabling and
            // disabling mirror each other.
            uipt.Play(!tweenDir);
        }
    }
}
