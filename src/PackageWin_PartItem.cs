/*
 * One equipment part slot. Awake adds a PartItem view as a child from the loaded prefab, and each
 * view update passes the slot's EquipPartsSortDef datum on to it. A click on an equipped slot
 * notifies the fragment with the equipment. The equip success event plays this slot's effect when
 * the part id matches.
 */
using System;
using UnityEngine;

public class PackageWin_PartItem : ListItemView
{
    private PartItem item;
    private BoxCollider box;

    public UIEffectModel mEquipSuccEffect;

    protected override void Awake()
    {
        base.Awake();

        GameObject prefab = UILoadPrefabService.LoadPartItem();
        if (prefab != null)
        {
            item = UIService.AddObject<PartItem>(gameObject, prefab);
        }

        box = gameObject.GetComponent<BoxCollider>();

        //播放穿装备-成功纹理动画
        UILogicService.PlayEquipedSuccEffect += PlayEquipedSuccEffect;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        UILogicService.PlayEquipedSuccEffect -= PlayEquipedSuccEffect;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        EquipPartsSortDef data = datum as EquipPartsSortDef;
        if (box != null)
        {
            // The collider is enabled only for a slot that holds equipment, so empty slots take no
            // clicks.
            box.enabled = (data != null && data.equip != null);
        }

        SetViewDatum(item, datum);

        if (data != null && data.equip != null)
        {
            SetAPIViewDatum(data);
        }
        else
        {
            SetAPIViewDatum( null );
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        EquipPartsSortDef data = datum as EquipPartsSortDef;

        if (data != null && data.equip != null)
        {
            // OnClickPartItem is the handler name that PackageWin_LeftContent defines, taking the
            // equipment as its argument.
            NotifyFragment("OnClickPartItem", data.equip);
        }
    }

    private void PlayEquipEffect()
    {
        if (mEquipSuccEffect != null)
        {
            mEquipSuccEffect.gameObject.SetActive(true);
        }
    }

    private void PlayEquipedSuccEffect(int partId)
    {
        EquipPartsSortDef data = datum as EquipPartsSortDef;
        // Every slot receives the event, but only the slot whose cfgId equals partId shows its
        // effect.
        if (data != null && partId.Equals(data.cfgId))
        {
            PlayEquipEffect();
        }
    }
}
