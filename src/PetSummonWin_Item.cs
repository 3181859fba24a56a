/*
 * A list row for one pet in the summon list. Awake loads a prop item prefab and attaches it under
 * propItemWidget in preview mode. DoUpdateView gives the datum to that prop item and, for a
 * PlayerPetModel, sets the quality text sprite and the name. The summon button runs the pet's tips
 * commands, asking for confirmation first when the pet is unbound and isZhen is set.
 */
using UnityEngine;

public class PetSummonWin_Item : WrapContentItemView
{
    public UISprite quaTxtSp;
    public GameObject propItemWidget;
    public LabelModel nameLab;

    Package_PropItem propItem;

    protected override void Awake()
    {
        base.Awake();
        var mInst = UILoadPrefabService.LoadPropItem();
		// When the prefab fails to load, propItem stays null.
		if (mInst != null)
		{
		    propItem = UIService.AddObject<Package_PropItem>(propItemWidget, mInst);
			propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_PREVIEW_ITEM;
		}
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

		SetViewDatum(propItem, datum);
		var model = datum as PlayerPetModel;
		if (model != null)
		{
			SetSprite(quaTxtSp, model.QuaDef != null ? model.QuaDef.stdPetQuaTxt : string.Empty);
			SetLabelData(nameLab, model.nameText);
		}

    }

    void OnClickSummon(ButtonModel btn)
    {
        var itemPet = datum as PlayerPetModel;
        if(itemPet != null)
        {
            // Only an unbound pet with isZhen set goes through the confirmation message; any other
            // pet runs the commands at once.
            if (!itemPet.IsBind && itemPet.isZhen)
            {
                UIDefWinService.ShowMessage(240110, ()=> {
                    itemPet.ExecuteTipsCmds(false);
                });
            }
            else
            {
                itemPet.ExecuteTipsCmds(false);
            }
        }
       
    }

}
