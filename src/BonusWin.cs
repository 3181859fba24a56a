/*
 * Lists the bonuses of one type and buys the selected one for an NPC. OnOpen reads the type and
 * the NPC id from the opening intent and fills the adapter. Item clicks store the choice through
 * SetBonusModel, and the OK button sends a purchase only once a choice exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BonusWin : WindowModel
{

    public LabelModel tittleLab;
    public AdapterBase adapter;
    public UIToggle toggle;
    BonusModel mBonusModel;
    string npcUId;

    void OnOpen()
    {
        // cmdArgs1 carries the bonus type as text; cmdArgs2 carries the NPC id passed on to the
        // purchase.
        int bonusType = MathHelper.TransStrToInt(intent.cmdArgs1);
        List<BonusModel> backList = MarriageService.GetBonusList(bonusType);
        npcUId = intent.cmdArgs2;
        if (adapter != null)
        {
            adapter.SetLiteData_New<BonusModel>(backList);
        }

        if (toggle != null)
        {
            toggle.value = true;
        }
    }

    public void SetBonusModel(BonusModel model)
    {
        mBonusModel = model;
    }

    void OnClickOkBtn()
    {
        // Nothing is bought until an item has been clicked and has reported its model.
        if (mBonusModel != null)
        {
            MarriageService.BuyBonus(mBonusModel.cfgId, npcUId);
        }
    }
}
