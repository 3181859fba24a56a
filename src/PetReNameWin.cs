/*
 * Lets the player rename a pet. Opening takes the pet from the window intent and clears the input.
 * The OK handler rejects empty or filtered names before handing the name to the pet model. The
 * window shows a hint and closes only when the rename success event fires.
 */
using UnityEngine;

public class PetReNameWin : WindowModel
{
    public UIInput mInput;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSResponseEvents.OnSetPetNameSucceedEvt += SetPetNameSucc;
        if (mInput != null)
        {
            // Typing in the input is capped at the shared name length value.
            mInput.characterLimit = Formula.FMA_NAME_LEN;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnSetPetNameSucceedEvt -= SetPetNameSucc;
    }

    void OnOpen()
    {
        if (intent != null)
        {
            datum = intent.GetValue<PlayerPetModel>("PlayerPetModel");
        }
        mInput.value = string.Empty;
    }

    void OnClickOkBtn(ButtonModel btn)
    {
        string petName = mInput.value;
        if (string.IsNullOrEmpty(petName))
        {
            UIDefWinService.ShowPopHintByTextId(240030);
            return;
        }

        // When a filter exists, its out value replaces petName even when the name passes.
        if (UtilityService.WordFilter != null && UtilityService.WordFilter.filter(petName, out petName, true))
        {
            UIDefWinService.ShowPopHintByTextId(10139);
            return;
        }

        PlayerPetModel petItem = datumAs<PlayerPetModel>();
        if (petItem == null)
        {
            return;
        }
        petItem.PetReName(petName);
    }

    void SetPetNameSucc()
    {
        UIDefWinService.ShowPopHintByTextId(10135);
        CloseSelf();
    }
}
