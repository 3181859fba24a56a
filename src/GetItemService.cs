/*
 * Singleton that owns one global CurGetItemModel, created in Awake. OpenGetItemWin fills the model
 * for an item, opens window 9900030 and hands the window the model as its datum; when no ways are
 * configured it shows hint 250052 instead. getItemWayList builds a numbered text of way names.
 * onReturnToLogin clears the list and forgets the window.
 */
using System.Collections.Generic;
using UnityEngine;

public class GetItemService : Singleton<GetItemService>
{
    public CurGetItemModel curGetItemModel;
    GetItemWin getItemWin;
    void Awake()
    {
        curGetItemModel = SetService.CreateGlobalModel<CurGetItemModel>();
    }
    public void OpenGetItemWin(ModelBase item)
    {
        // Only this overload guards against null; the id overload passes any id straight to Check.
        if (item == null)
        {
            return;
        }
        if (curGetItemModel.Check(item))
        {
            curGetItemModel.SetItem(item);
            Intent intent = new Intent(null, 9900030);
            getItemWin = (GetItemWin)UIService.OpenWindow(intent);
            getItemWin.datum = curGetItemModel;
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(250052);
        }
    }
    public void OpenGetItemWin(int item_id)
    {
        if (curGetItemModel.Check(item_id))
        {
            curGetItemModel.SetItem(item_id);
            Intent intent = new Intent(null, 9900030);
            getItemWin = (GetItemWin)UIService.OpenWindow(intent);
            getItemWin.datum = curGetItemModel;
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(250052);
        }
    }
    public string getItemWayList(int item_id)
    {
        string getWays = string.Empty;
        if (curGetItemModel.Check(item_id))
        {
            List<int> gets = CfgService.gGetItemModelCSVCfgLoader.sheet.FindAllItemByHeaderName<int>("item_id", item_id);
            for (int i = 0, iMax = gets.Count; i < iMax; i++)
            {
                GetItemModel temp = new GetItemModel();
                CfgService.FillGetItemModelByEntryIndex(temp, gets[i]);
                // Two ways produce "1.NameA\n2.NameB\n"; an item with no ways returns an empty
                // string.
                getWays += (i + 1) + "." + TextService.GetTextModelFinalText(temp.getway_name) + "\n";
            }
        }
        return getWays;
    }
    private void onReturnToLogin()
    {
        if (curGetItemModel != null)
            curGetItemModel.getItemWayList.Clear();

        getItemWin = null;
    }
}
