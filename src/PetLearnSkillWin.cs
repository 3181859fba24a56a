/*
 * Window in which a pet learns, locks and unlocks skills. On opening it takes the pet from the
 * intent and marks the pet panel to select its first skill. It then makes sure the active toggle
 * is on, so the learn list is built for attack/status skills; the passive toggle rebuilds it for
 * self skills instead. The list rows and the list adapter report back by method name through
 * NotifyParentWin ("OnClickLearnSkillItem", "NoLearnSkill"), which sets the selected learn row and
 * shows or hides the skill detail panel. Learning may first ask for confirmation, then sends a
 * request; a successful reply plays the gain effect and raises a skill-list change notification.
 */
using DG.Tweening;
using GameSprotoType;
using System;
using UnityEngine;

public class PetLearnSkillWin : WindowModel
{
    public ToggleModel mActiveToggle;
    public ToggleModel mPassiveToggle;
    public PetLearnSkillWin_PetSkillLearnItem_Adapter mPetLearnSkillListAdapterBoard;
    public PetLearnSkillWin_LearnContent_Skill skill;
    public PetLearnSkillWin_LearnContent_Pet pet;
    /// <summary>
    /// Learn row currently chosen in the list; set from row clicks and cleared when the filtered
    /// list is empty, then read by the get and learn buttons and again inside the learn reply.
    /// </summary>
    PetLearnSkill mSelPetLearnSkill;
    PlayerSkillModel mSelPetSkill;
    /// <summary>
    /// 当前被替换掉的 主动技能item
    /// </summary>
    public PetSkillItem mPetActiveSkillItem;

    public PetLearnSkillWin()
    {
    }

    protected override void Awake()
    {
        base.Awake();
        mActiveToggle.OnToggledEvt += OnActiveToggledEvt;
        mPassiveToggle.OnToggledEvt += OnPassiveToggledEvt;
        // PetService's set is reached through the type, so these handlers are removed again in
        // DoOnDestroy; otherwise the shared event would keep calling into a destroyed window.
        PetService.mPetModelSet.onDataChangeEvts += OnPetChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        mActiveToggle.OnToggledEvt -= OnActiveToggledEvt;
        mPassiveToggle.OnToggledEvt -= OnPassiveToggledEvt;
        PetService.mPetModelSet.onDataChangeEvts -= OnPetChangeEvt;
    }

    void OnOpen()
    {
        if (pet != null)
        {
            // One-shot flag: on the next pet panel update it selects the first skill instead of
            // restoring the previous selection.
            pet.isSelFirst = true;
        }

        if (intent != null)
        {
            // The pet to show comes from the intent under the key "PlayerPetModel".
            datum = intent.GetValue<PlayerPetModel>("PlayerPetModel");
        }

        // When the active toggle is already on, the list is rebuilt by calling the handler
        // directly; otherwise switching it on goes through OnToggledEvt. Either way the list
        // matches the newly opened pet.
        if (mActiveToggle.value)
        {
            OnActiveToggledEvt();
        }
        else
        {
            mActiveToggle.value = true;
        }
    }
    void OnActiveToggledEvt()
    {
        // Reacts only when this toggle is turned on, so turning it off does not rebuild the list.
        if (mActiveToggle.value)
        {
            UpdateSkillList();
        }
    }
    void OnPassiveToggledEvt()
    {
        if (mPassiveToggle.value)
        {
            UpdateSkillList();
        }
    }
    void OnPetChangeEvt()
    {
        // Fetches the model again by uid, so the window holds the current instance after pet data
        // changes.
        if (datum != null)
        {
            datum = PetService.GetPetModelByUid(datum.uid);
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // The pet panel is bound to the same pet model as the window.
        SetViewDatum(pet, datum);

    }
    void UpdateSkillList()
    {
        // Active toggle lists attack/status skills and passive toggle lists self skills; if
        // neither is on, the adapter keeps its previous parameters.
        if (mActiveToggle.value)
            mPetLearnSkillListAdapterBoard.SetParam(this.datumAs<PlayerPetModel>(), (int)ProtoTable.SkillTable.eActType.SKILL_ATTACK_OR_STATUS);
        else if (mPassiveToggle.value)
            mPetLearnSkillListAdapterBoard.SetParam(this.datumAs<PlayerPetModel>(), (int)ProtoTable.SkillTable.eActType.SKILL_SELF);
    }
    void OnClickPetSkillItem(ModelBase data)
    {
        if (pet != null)
        {
            // A skill picked from the pet's own skill list is shown in the pet panel's detail
            // area.
            pet.SetSelSkill(data as PlayerSkillModel);
        }
    }
    void OnClickLearnSkillItem(PetLearnSkill item = null)
    {
        mSelPetLearnSkill = item;

        // A null item hides the skill detail panel while still clearing the selection.
        SetViewLiteDatum(skill, item);
        SetGameObjectState(skill, item != null);
    }
    void NoLearnSkill()
    {
        // Reached when the adapter's filtered list is empty; the selection is dropped and the
        // detail panel hidden.
        mSelPetLearnSkill = null;
        SetGameObjectState(skill, false);
    }
    void OnClickGetBtn(ButtonModel btn)
    {
        // Opens the acquisition window for the item in the first entry of the skill's learn cost.
        var sourceList = mSelPetLearnSkill.skillModel.learnConsume;
        if (sourceList == null)
        {
            return;
        }
        Singleton<GetItemService>.instance.OpenGetItemWin(sourceList[0].itemId);
    }
    void OnClickLearnSkillBtn(ButtonModel btn)
    {
        if (mSelPetLearnSkill==null || mSelPetLearnSkill.skillModel == null)
        {
            return;
        }
        // Active skill: when the active skill slot item already has a skill bound, message 240134
        // is shown with PetLearn as its confirm callback; otherwise the skill is learned at once.
        if (mSelPetLearnSkill.skillModel.isActiveSkill)
        {
            var mPetLearnSkillItem = mPetActiveSkillItem.datumAs<PlayerSkillModel>();
            if (mPetLearnSkillItem != null)
            {
                UIDefWinService.ShowMessage(240134, PetLearn);
            }
            else
                PetLearn();
        }
        else
        {
            var mDatum = datumAs<PlayerPetModel>();
            // Counts passive skills the pet has, leaving out those marked isWillBring.
            var mPetPassiveSkillHasLoadList = mDatum.petSkillSet.FindAllModel(x =>
            {
                return x.isPassiveSkill && !x.isWillBring;
            });
            // Exactly six such skills means confirmation through message 240167 first. For
            // example, with 6 the message appears, and with 5 PetLearn runs directly.
            if (mPetPassiveSkillHasLoadList.Count == 6)
            {
                UIDefWinService.ShowMessage(240167, PetLearn);
            }
            else
                PetLearn();
        }
    }
    void PetLearn()
    {
        PlayerPetModel pet = datumAs<PlayerPetModel>();
        if (pet == null)
        {
            return;
        }
        // The config id is read when the request is sent.
        int p = mSelPetLearnSkill.skillModel.cfgId;

        // The local `pet` here is the PlayerPetModel, which hides the panel field, so the panel is
        // reached as `this.pet` inside the reply.
        pet.PetLearnSkill(p, (RequestResponseHandler)(rsp =>
        {
            game_c2s_learn_pet_skill.response rsp1 = (game_c2s_learn_pet_skill.response)rsp;
            // errno 0 is treated as success; any other value does nothing.
            if (rsp1.errno.Equals(0))
            {
                // The selection is checked again when the reply arrives. The cast to bool uses
                // Unity's object test, so the effect is skipped if the skill list component is
                // missing or destroyed. The effect plays at the skill's fitPos.
                if (mSelPetLearnSkill != null && mSelPetLearnSkill.skillModel != null && (bool)this.pet.skillList)
                {
                    this.pet.skillList.ShowGetSkillEffect(pet, mSelPetLearnSkill.skillModel.fitPos);
                }

                // Lets other listeners know the pet's skill list changed.
                PetService.NotifyPetSkillListChange();
            }
        }));
    }
    void OnClickLockSkillBtn(ButtonModel btn)
    {
        PlayerPetModel pet = datumAs<PlayerPetModel>();
        if (pet == null)
        {
            return;
        }
        // Once the lock count has reached its maximum, hint 240077 is shown and no request is
        // sent.
        if (pet.PassiveSkillLockNum >= pet.PassiveSkillLockMaxNum)
        {
            UIDefWinService.ShowPopHintByTextId(240077);
            return;
        }
        if (btn != null && btn.datum != null)
        {
            // The pet panel stores the selected skill on the lock button, which is where it is
            // read back here.
            PlayerSkillModel lockSkill = btn.datumAs<PlayerSkillModel>();
            // Only a skill that is not yet locked is sent; hint 240076 follows a successful reply.
            if (lockSkill != null && !lockSkill.isLockPetSkill)
            {
                pet.PetLockSkill(lockSkill.cfgId, (RequestResponseHandler)(rsp =>
                {
                    game_c2s_pet_skill_lock.response rsp1 = (game_c2s_pet_skill_lock.response)rsp;
                    if (rsp1.errno.Equals(0))
                        UIDefWinService.ShowPopHintByTextId(240076);
                }));
            }
        }
    }
    void OnClickUnLockSkillBtn(ButtonModel btn)
    {
        PlayerPetModel pet = datumAs<PlayerPetModel>();
        if (pet == null)
        {
            return;
        }
        if (btn != null && btn.datum != null)
        {
            PlayerSkillModel lockSkill = btn.datumAs<PlayerSkillModel>();
            // Only a skill that is currently locked is sent; hint 240075 follows a successful
            // reply.
            if (lockSkill != null && lockSkill.isLockPetSkill)
            {
                pet.PetUnLockSkill(lockSkill.cfgId, (RequestResponseHandler)(rsp =>
                {
                    game_c2s_pet_skill_unlock.response rsp1 = (game_c2s_pet_skill_unlock.response)rsp;
                    if (rsp1.errno.Equals(0))
                        UIDefWinService.ShowPopHintByTextId(240075);
                }));
            }
        }
    }

    void OnClickRuleBtn(ButtonModel btn)
    {
        // Rule text 240097, anchored at the clicked button.
        UIDefWinService.ShowRuleDescPop(240097, btn.gameObject, RuleDescPopWin.ShowPos.Right_Bottom_To_Bottom);
    }
}
