/*
 * Builds the learnable-skill list for one pet and one action type. SetParam resets the selection
 * to the first row, stores the pet and type, and refreshes. OnOrganizeData wraps each matching
 * skill from PetService in a PetLearnSkill with its learned flag, whether the package meets its
 * cost, and its book count. It keeps only affordable skills when mCkToggle is on and sorts the
 * rows. Package changes and a successful learn refresh the list. After each refresh a remembered
 * row is restored, the selected row is clicked, and the window is told when the list is empty.
 */
using System;
using GameSprotoType;
using System.Collections.Generic;
using UnityEngine;

public class PetLearnSkillWin_PetSkillLearnItem_Adapter : AdapterBase
{
    public UIToggle mCkToggle;
    int petSkillType;
    PlayerPetModel pet;
    /// <summary>
    /// Row remembered across a filter toggle so the same row can be selected again afterwards.
    /// </summary>
    LiteModelBase selItem;
    protected override void Awake()
    {
        base.Awake();
        if (mCkToggle != null)
        {
            EventDelegate.Add(mCkToggle.onChange, OnToggled);
        }
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
        PetService.PetLearnSkillSucceedEvt += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (mCkToggle != null)
        {
            EventDelegate.Remove(mCkToggle.onChange, OnToggled);
        }
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
        PetService.PetLearnSkillSucceedEvt -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        // Before SetParam has given a pet, liteData is left as it was.
        if (pet == null)
        {
            return;
        }

        var skillList = new List<PetLearnSkill>();
        var allLearnSkill = PetService.GetAllLearnSkill().FindAll(x => x.actType == petSkillType);
        for (int i = 0; i < allLearnSkill.Count; i++)
        {
            var skill = allLearnSkill[i];
            var learnSkill = new PetLearnSkill();
            learnSkill.skillModel = skill;
            // Learned state is checked by the skill's fitPos group and the current type.
            learnSkill.isLearn = pet.isLearnGroupSkillByGroup(skill.fitPos, this.petSkillType);
            // A null result from IsOperationMeetCost means the cost is met.
            bool isExistSKillBook = PackageService.IsOperationMeetCost(skill.learnConsume) == null;
            // The book count comes from the first cost entry whose item is of type SKILL; without
            // one it stays 0.
            var itemInfo = skill.learnConsume.Find(x =>
            {
                return x.item.type == (int)ItemType.SKILL;
            });
            if (itemInfo != null)
                learnSkill.skillBookCount = (int)PackageService.GetItemCountById(itemInfo.itemId);
            learnSkill.packageIsExistSKillBook = isExistSKillBook;

            // Toggle off lists every skill of the type; toggle on lists only skills whose cost is
            // met.
            if (!mCkToggle.value)
            {
                skillList.Add(learnSkill);
            }
            else if (mCkToggle.value && isExistSKillBook)
            {
                skillList.Add(learnSkill);
            }
        }
        // Ascending by quality, then by cfgId. For example, quality 1 with cfgId 9 comes before
        // quality 2 with cfgId 5.
        skillList.Sort((PetLearnSkill l, PetLearnSkill r) =>
        {
            int result = l.skillModel.quality.CompareTo(r.skillModel.quality);
            if (result == 0)
            {
                result = l.skillModel.cfgId.CompareTo(r.skillModel.cfgId);
            }
            return result;
        });

        liteData = skillList.ConvertAll<LiteModelBase>(x => x);
    }
    public void SetParam(PlayerPetModel model, int petSkillType)
    {
        SetSelIdx(0);
        // Cleared so a new pet or type starts at row 0.
        selItem = null;
        pet = model;
        this.petSkillType = petSkillType;
        Refresh();

    }


    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (selItem != null && liteData != null)
        {
            // Matched by reference; if the row is not found, selection falls back to row 0.
            int idx = liteData.FindIndex(x => x == selItem);
            SetSelIdx(idx >= 0 ? idx : 0);
        }
        // Clicking the selected row makes the window show its details.
        SimulationClickSel();
        selItem = null;
        if (liteData == null || liteData.Count == 0)
        {
            // The window then hides the detail panel and drops its selection.
            NotifyParentWin("NoLearnSkill");
        }
    }
    protected override void OnToggled()
    {
        base.OnToggled();

        // Remembers the current row before the refresh applies the new filter.
        int idx = GetSelIdx();
        if (liteData != null && liteData.Count > idx)
        {
            selItem = liteData[idx];
        }
        Refresh();
    }

}
