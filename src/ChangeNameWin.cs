
/*
 * Lets the player type a new role name and submits it through an item use. OnOpen takes the
 * window's datum from the intent's "cmdData" value. On confirm, the name must be non-empty and
 * pass the word filter. The filtered name then goes as the only string in the list given to
 * GameFacade.QuestUseItem for that item's uid.
 */
using System.Collections.Generic;

using UnityEngine;

public class ChangeNameWin : WindowModel
{
    public UIInput roleNameInput;
    static string gPlayerName;

    protected override void Start()
    {
        base.Start();

        if (roleNameInput != null)
        {
            roleNameInput.characterLimit = Formula.FMA_NAME_LEN;
        }
    }

    void OnOpen()
    {
        datum = intent.GetValue<ModelBase>("cmdData");
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }


    public void ChangeNameConfirmBtnClick(ButtonModel btn)
    {
        string name = roleNameInput.value;

        if (string.IsNullOrEmpty(name))
        {
            UIDefWinService.ShowPopHintByTextId(10016);
            return;
        }

        if (UtilityService.WordFilter != null)
        {
            if (UtilityService.WordFilter.filter(name, out name, true))
            {
                UIDefWinService.ShowPopHintByTextId(10139);
                return;
            }
        }

        gPlayerName = roleNameInput.value;

        List<string> retList = new List<string> { name };

        var itemModel = this.datumAs<ItemModelBase>();
        if (itemModel != null)
        {
            // The window closes only when the callback's error equals 0; any other result leaves
            // it open.
            GameFacade.QuestUseItem(itemModel.uid, (skip, error) =>
            {
                if (error.Equals(0))
                {
                    CloseSelf();
                }
            }, 3, retList);
        }
    }

    public void CancelBtnClick(ButtonModel btn)
    {
        CloseSelf();
    }
}
