/*
 * Window for picking a set number of rewards from the gift bag item passed in the intent under
 * "item". mode_args is split on ';': the first part is the pick count, and each later non-empty
 * part is type:key:bindType, giving one row. After the adapter builds its rows, BindToggle
 * collects each row's toggle in row order and routes changes to ToggleChange. Confirm is enabled
 * only at exactly the pick count. Confirming sends the chosen row indexes with the item's uid and
 * closes the window on error code 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class MultiSelectGiftBagWin : WindowModel
{
    private List<ItemInfoModel> selectItemList = new List<ItemInfoModel>();
    private List<ToggleModel> alreadySelectedList = new List<ToggleModel>();
    private List<ToggleModel> selectList = new List<ToggleModel>();
    public int CanSelectCount = 3;


    public AdapterBase selectAdapter;
    public ButtonModel btnConfirm;
    public LabelModel tips;
    public UIScrollView scrollView;

    ItemModelBase item;


    void OnOpen()
    {
        item = this.intent.GetValue<ItemModelBase>("item");
		if (item == null) {
			return;
		}
		ParseAwardList ();	
        BindToggle();
    }
    void ParseAwardList()
    {
        string[] argList =item.mode_args.Split(';');
        CanSelectCount = CustConvert.CastTo<int>(argList[0]);
        selectItemList.Clear();
        for(int i = 1;i<argList.Length;i++)
        {
			if (!string.IsNullOrEmpty (argList [i])) {
				string[] itemList = argList [i].Split (':');

				int type = itemList.Length > 0 ? CustConvert.CastTo<int>(itemList [0]) : 0;
				int key = itemList.Length>1 ? CustConvert.CastTo<int>(itemList [1]):0;
				int bindType = itemList.Length>2 ? CustConvert.CastTo<int>(itemList [2]):0;
				selectItemList.Add(new ItemInfoModel(type, key, (itemBindType)bindType));
			}

        }
		SetLabelData(tips, new List<object>() {
				CanSelectCount
		});
		selectAdapter.SetLiteData(selectItemList.ConvertAll(x => x as LiteModelBase));


		// Scrolling is enabled only when more than 6 rewards may be picked.
		scrollView.enabled = CanSelectCount > 6;
    }


    void BindToggle()
    {
        selectList.Clear();
        List<SelectGiftBagItem> selectItemList = selectAdapter.listViewModel.GetAllView().ConvertAll<SelectGiftBagItem>(x => x as SelectGiftBagItem);
        for( int i = 0; i<selectItemList.Count; i++)
        {
            selectList.Add(selectItemList[i].toggle);
            selectItemList[i].toggle.OnToggledParamEvt = ToggleChange;
        }
    }
   public void ToggleChange(ToggleModel toggle)
    {      

        if (toggle.value&& !alreadySelectedList.Contains(toggle))
        {
            alreadySelectedList.Add(toggle);
        }
        if (!toggle.value && alreadySelectedList.Contains(toggle))
        {
            alreadySelectedList.Remove(toggle);
        }
        // When the picks go over the limit, the earliest pick still held in alreadySelectedList
        // has its value set to false.
        if(alreadySelectedList.Count>CanSelectCount)
        {
            alreadySelectedList[0].value = false;
        }
        SetButtonState(btnConfirm, alreadySelectedList.Count == CanSelectCount);
    }
    public  void OnClickComfirmBtn(ButtonModel btn)
    {
        List<string> list = new List<string>();
        for (int i = 0; i < selectList.Count;i++)
        {
            if(selectList[i].value)
            {
                // Indexes are 1-based positions in selectList, which follows adapter row order.
                // For example, choosing rows 0 and 2 sends "1" and "3".
                list.Add((i+1).ToString());
                selectList[i].toggle.value = false;
            }
        }
		if (item != null) {
			GameFacade.QuestUseItem (item.uid, (skip, error) => {
				if (error.Equals (0)) {
					CloseSelf ();
				}
			}, 2, list);
		}

    }
}
