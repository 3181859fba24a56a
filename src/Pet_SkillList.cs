/*
 * Shows a pet's skills as one will-bring slot, one active slot and a passive list, and accepts
 * either a player pet or a pet map entry as datum. A skill-learned effect plays on the view whose
 * skill has the given fit position. When no view holds that position yet, it is queued in
 * changeSkillList and retried after each view update. Successes are collected in showedSkillList
 * and then removed from the queue.
 */
using UnityEngine;
using System.Collections.Generic;

public class Pet_SkillList : UIViewModelBase
{
    public PetSkillItem willBringSkill;
    public PetSkillItem activeSkill;
    public Pet_SkillList_Adapter passiveAdapter;



    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        List<PlayerSkillModel> skillList = new List<PlayerSkillModel>();
        if (datum is PlayerPetModel)
        {
            PlayerPetModel pet = datum as PlayerPetModel;
            skillList.AddRange(pet.petSkillSet.GetAllModels());
        }
        else if (datum is PetMapModel)
        {
            PetMapModel pet = datum as PetMapModel;
            skillList.AddRange(pet.petSkillSet.GetAllModels());
        }

        // The will-bring skill takes the first slot, and the active and passive filters exclude it
        // so it is not shown twice.
        SetViewDatum(this.willBringSkill, skillList.Find(x => x.isWillBring));
        SetViewDatum(this.activeSkill, skillList.Find(x => x.isActiveSkill && !x.isWillBring));
        if (passiveAdapter != null)
        {
            passiveAdapter.SetParam(skillList.FindAll(x => x.isPassiveSkill && !x.isWillBring));
        }

        // Replay runs after the slots and adapter are given data, so queued positions can match
        // views bound in this update.
        showedSkillList = new List<int>();
        if (changeSkillList != null)
        {
            for (int i = 0, iMax = changeSkillList.Count; i < iMax; ++i)
            {
                ShowSkillEffectInner(changeSkillList[i]);
            }
            for (int i = 0, iMax = showedSkillList.Count; i < iMax; ++i)
            {
                // Removal happens after the loop so the queue is not changed while it is being
                // iterated.
                changeSkillList.Remove(showedSkillList[i]);
            }
        }
    }

    public void ClickFirst()
    {
        willBringSkill.SimulationClick();
    }

    /// <summary>
    /// Re-clicks whichever fixed slot has its toggle on, otherwise the adapter's selected passive
    /// item.
    /// </summary>
    public void ClickCurSel(bool isFirst = true)
    {
        if (willBringSkill != null && willBringSkill.toggle != null && willBringSkill.toggle.value)
        {
            willBringSkill.SimulationClick();
        }
        else if (activeSkill != null && activeSkill.toggle != null && activeSkill.toggle.value)
        {
            activeSkill.SimulationClick();
        }
        else
        {
            passiveAdapter.SimulationClickSel();
        }
    }

    // 学习技能后播放效果
    private List<int> changeSkillList;
    public void ShowGetSkillEffect(PlayerPetModel pet, int fitPos)
    {
        // Effects for any pet other than the one shown are ignored.
        if (datum == null || datum != pet)
        {
            return;
        }
        PetSkillItem skillItem = null;
        if (willBringSkill != null && willBringSkill.datum as PlayerSkillModel != null && (willBringSkill.datum as PlayerSkillModel).fitPos == fitPos)
        {
            skillItem = willBringSkill;
        }
        else if (activeSkill != null && activeSkill.datum as PlayerSkillModel != null && (activeSkill.datum as PlayerSkillModel).fitPos == fitPos)
        {
            skillItem = activeSkill;
        }
        else
        {
            skillItem = passiveAdapter.GetView<PetSkillItem>(x => x.datum as PlayerSkillModel != null && (x.datum as PlayerSkillModel).fitPos == fitPos);
        }
        if (skillItem != null)
        {
            skillItem.ShowChangeEffect();
        }
        else
        {
            // No view matches yet, so the position waits for the next DoUpdateView.
            if (changeSkillList == null)
            {
                changeSkillList = new List<int>();
            }
            changeSkillList.Add(fitPos);
        }
    }

    private List<int> showedSkillList;
    /// <summary>
    /// Uses the same lookup as ShowGetSkillEffect, but records successes instead of queueing
    /// failures.
    /// </summary>
    private void ShowSkillEffectInner(int fitPos)
    {
        PetSkillItem skillItem = null;
        if (willBringSkill != null && willBringSkill.datum as PlayerSkillModel != null && (willBringSkill.datum as PlayerSkillModel).fitPos == fitPos)
        {
            skillItem = willBringSkill;
        }
        else if (activeSkill != null && activeSkill.datum as PlayerSkillModel != null && (activeSkill.datum as PlayerSkillModel).fitPos == fitPos)
        {
            skillItem = activeSkill;
        }
        else
        {
            skillItem = passiveAdapter.GetView<PetSkillItem>(x => x.datum as PlayerSkillModel != null && (x.datum as PlayerSkillModel).fitPos == fitPos);
        }

        if (skillItem != null)
        {
            skillItem.ShowChangeEffect();
            if (showedSkillList != null)
            {
                showedSkillList.Add(fitPos);
            }
        }
    }
}
