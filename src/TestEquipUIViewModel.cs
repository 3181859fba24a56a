/*
 * List entry that shows an equip model's name; clicking it puts that equip on the controlled role.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestEquipUIViewModel : UIViewModelBase {

    public Text text;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        EquipModel em = this.datumAs<EquipModel>();
        text.text = em.nameText.finalText;
    }

    public void OnBtnClick()
    {
        TestEquip_veldelio.ChangeEquip(this.datumAs<EquipModel>());
    }
}
