/*
 * Shows at most one of two equipment warning buttons, recomputed from the equipment part set on
 * Start and again on every change event that set raises.
 */
using UnityEngine;

public class MainWin_EquipState : UIViewModelBase
{
    public ButtonModel mRepairBtn;
    public ButtonModel mDamageBtn;

    protected override void Awake()
    {
        base.Awake();
        EquipmentService.mEquipmentPartSet.onDataChangeEvts += OnPlayerEquipDataChangeEvts;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        EquipmentService.mEquipmentPartSet.onDataChangeEvts -= OnPlayerEquipDataChangeEvts;
    }

    protected override void Start()
    {
        base.Start();
        OnPlayerEquipDataChangeEvts();
    }

    private void OnPlayerEquipDataChangeEvts()
    {
        // Empty slots are skipped; isNeedRepair here holds whether any equipped item reports
        // isDamage, and isNeedDamage below holds whether any reports isNeedRepair.
        bool isNeedRepair = EquipmentService.mEquipmentPartSet.GetAllModels().Exists(x => x.equip != null && x.equip.isDamage);
        bool isNeedDamage = EquipmentService.mEquipmentPartSet.GetAllModels().Exists(x => x.equip != null && x. equip.isNeedRepair);

        mDamageBtn.gameObject.SetActive(isNeedDamage);
        // The damage button takes priority: the repair button shows only when the damage button is
        // hidden and at least one item qualifies for repair.
        mRepairBtn.gameObject.SetActive(!isNeedDamage && isNeedRepair);
    }
}
