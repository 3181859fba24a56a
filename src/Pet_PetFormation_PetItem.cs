/*
 * One candidate row in the pet formation. It shows a prop item, quality text sprite, name and
 * total score for a PlayerPetModel, and its button passes the pet to the parent window with the
 * "AddPetToEye" notice.
 */
using System.Collections.Generic;
using UnityEngine;

public class Pet_PetFormation_PetItem: UIViewModelBase
{
        public UISprite quaTxtSp;
        public GameObject propItemWidget;
        public LabelModel nameLab;
        public LabelModel scoreLab;
	    private Package_PropItem propItem;
	    protected override void Awake()
	    {
		    base.Awake();
			GameObject go = UILoadPrefabService.LoadPropItem();
			if (null != go)
			{
				propItem = UIService.AddObject<Package_PropItem>(propItemWidget, go);
				// Set right after creation so the prop item shows without its tag.
				propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_NOSHOW_TAG;
			}
		}
		 protected override void DoUpdateView()
		{
            base.DoUpdateView();
			PlayerPetModel modelData = datum as PlayerPetModel;
			if(modelData != null)
			{
				SetViewDatum(propItem, datum);
				SetSprite(quaTxtSp, modelData.QuaDef != null ? modelData.QuaDef.stdPetQuaTxt : string.Empty);
				SetLabelData(nameLab, modelData.nameText);
				SetLabelData(scoreLab, new List<object> { modelData.PetTotalScore });
			}
        }

        void OnClickAddPetToEye(ButtonModel btn)
		{		
			PlayerPetModel modelData = datum as PlayerPetModel;
			if(modelData != null)
			{
				NotifyParentWin("AddPetToEye",modelData);
			}
		}
}
