/*
 * Pet side of the learn window: the pet's quality sprite, item icon, name coloured by quality,
 * total score, passive lock count and its skill list. After every view update the skill list
 * clicks either its first skill or the current one, and that click reaches SetSelSkill through the
 * window. SetSelSkill then fills in the name, description and lock/unlock buttons for that skill.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetLearnSkillWin_LearnContent_Pet : UIViewModelBase
{
    public UISprite petQuaSp;
    public GameObject petItemGo;
    public LabelModel petNameLab;
    public LabelModel battlePowerLab;
    public Pet_SkillList skillList;
    public LabelModel skillNameLab;
    public LabelModel skillDescLab;
    public LabelModel lockSkillLab;
    public GameObject tipsGo;
    public ButtonModel lockBtn;
    public ButtonModel unLockBtn;

    PetItem mPetItem;
    PlayerSkillModel selSkill;
    public bool isSelFirst;

    protected override void Awake()
    {
        base.Awake();
        var mPfb = UILoadPrefabService.LoadPetItem();
        // The pet item is instantiated once under petItemGo and rebound on each update.
        mPetItem= UIService.AddObject<PetItem>(petItemGo, mPfb);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        
        var mPetModel = datum as PlayerPetModel;
        if (mPetModel != null)
        {
            SetSprite(petQuaSp, mPetModel.QuaDef!=null?mPetModel.QuaDef.stdPetQuaTxt: string.Empty);
            SetViewDatum(mPetItem, mPetModel);
            SetLabelData(petNameLab, mPetModel.PetName);
            // Without a quality definition the name falls back to white.
            SetLabelColor(petNameLab, mPetModel.QuaDef!=null? mPetModel.QuaDef.quaColor:Color.white);
            SetLabelData(battlePowerLab, new List<object> { mPetModel.PetTotalScore });
            // Two format arguments: the current passive lock count and the maximum.
            SetLabelData(lockSkillLab, new List<object> { mPetModel.PassiveSkillLockNum, mPetModel.PassiveSkillLockMaxNum });
            SetViewDatum(skillList, mPetModel);
            // The first update after opening selects the first skill. Later updates keep the
            // current selection, because the flag is reset to false right after.
            if (isSelFirst)
            {
                skillList.ClickFirst();
            }
            else
            {
                skillList.ClickCurSel(true);
            }
            isSelFirst = false;
        }
    }

    public void SetSelSkill(PlayerSkillModel skill)
    {
        // A null skill is stored but leaves the previous name, description and buttons on screen.
        selSkill = skill;

        if(selSkill != null)
        {
            SetLabelData(skillNameLab,selSkill.nameText);
            SetLabelColor(skillNameLab, selSkill.QuaDef != null ? selSkill.QuaDef.quaColor : Color.white);
            SetLabelData(skillDescLab,selSkill.descText);
            // Active skills and isWillBring skills cannot be locked: the tips object is shown and
            // both buttons are hidden. For example, a locked passive skill that is not isWillBring
            // shows only unLockBtn.
            bool isLockBtnState = selSkill.isActiveSkill||selSkill.isWillBring;
            SetGameObjectState(tipsGo, isLockBtnState);
            lockBtn.gameObject.SetActive(!isLockBtnState && !selSkill.isLockPetSkill);
            // The button carries the skill so the window's lock and unlock handlers can read it
            // back with datumAs.
            lockBtn.datum = selSkill;
            unLockBtn.gameObject.SetActive(!isLockBtnState && selSkill.isLockPetSkill);
            unLockBtn.datum = selSkill;
        }
    }
}
