/*
 * List entry that shows an equip slot number; clicking it makes TestEquip_veldelio rebuild its
 * equip list for that slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestEquipTypeUIViewModel : UIViewModelBase {
    public Text text;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        TestEquipTypeModel etm = this.liteDatumAs<TestEquipTypeModel>();
        text.text = etm.equipType.ToString();
    }

    public void OnBtnClick()
    {
        TestEquip_veldelio.ChangeEquipType(this.liteDatumAs<TestEquipTypeModel>());
    }
}
