/*
 * Shows the entries of the equipment passed under "equip" by assigning it as the entry view's
 * datum; a missing key gives null.
 */
using UnityEngine;

public class CommonShowEntryWin : WindowModel
{
    public EquipmentForgeWin_EntryView entryView;

    private PlayerEquipmentModel equip;


    void OnOpen()
    {
        equip = intent.GetValue<PlayerEquipmentModel>("equip", null);
        if(entryView != null)
        {
            entryView.datum = equip;
        }
    }

}
