/*
 * Lets the player put the given pet into the fight or substitute slot, while two
 * PetEmbattleWin_Item fragments show the current holder of each slot. _SendSetFight blocks dead
 * pets with hint 240039 and closes this window and the main window. It then runs the button's goto
 * command and calls PetBattle only in that command's callback. _SendSetSubstitute closes the
 * window and calls PetSubstitute directly. Each button passes its own hint id, shown when the pet
 * model reports completion.
 */
using UnityEngine;

public class PetEmbattleWin : WindowModel {
    public PetEmbattleWin_Item fightPetItem;
    public PetEmbattleWin_Item substituteItem;

    [SerializeField]
    private GameObject battleBtn;
    [SerializeField]
    private GameObject assistBtn;

    void OnOpen()
    {
        if (intent != null)
        {
            datum = intent.GetValue<ModelBase>("data");
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SetViewDatum(fightPetItem, PetService.GetFightPet());
        SetViewDatum(substituteItem, PetService.GetSubstitutePet());
        var retinue = datum as PlayerPetModel;
        // The battle button appears only for the pet that PetService reports as
        // topScoreNoFightPet, and only while the fight slot is empty.
        if (retinue != null && retinue == PetService.topScoreNoFightPet)
        {
            battleBtn.SetActive(PetService.GetFightPet() == null);
        }
        else
        {
            battleBtn.SetActive(false);
        }
    }

    void OnClickFightBtn(ButtonModel btn)
    {
        _SendSetFight(btn, 240055);
    }
    
    void OnClickChangeFightBtn(ButtonModel btn)
    {
        _SendSetFight(btn, 240120);
    }

    private void _SendSetFight(ButtonModel btn, int tipsId)
    {
        PlayerPetModel model = datum as PlayerPetModel;
        if (model == null)
        {
            return;
        }
        if (model.isDead)
        {
            UIDefWinService.ShowPopHintByTextId(240039);
            return;
        }

        CloseSelf();
        UIService.CloseWindow(ResWinIDEnum.WindowMain);
        if (btn != null)
        {
            btn.ExcuteGotoCmd(datum, ()=>
            {
                model.PetBattle(() =>
                {
                    UIDefWinService.ShowPopHintByTextId(tipsId);
                });	
            });
        }

    }

    void OnClickSubstituteBtn(ButtonModel btn)
    {
        _SendSetSubstitute(240121);
    }

    void OnClickChangeSubstituteBtn(ButtonModel btn)
    {
        _SendSetSubstitute(240122);
    }

    private void _SendSetSubstitute(int tipsId)
    {
        PlayerPetModel model = datum as PlayerPetModel;
        if (model == null)
        {
            return;
        }
        CloseSelf();
        model.PetSubstitute(() =>
        {
            UIDefWinService.ShowPopHintByTextId(tipsId);
        });
    }
}
