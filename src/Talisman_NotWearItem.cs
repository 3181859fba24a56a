/*
 * One cell of the unequipped talisman list. Awake adds a prop item child from the shared prefab,
 * DoUpdateView hands the datum to that child, and a click sends the datum to the parent's
 * OnClickNotWearTalisman.
 */
using UnityEngine;

public class Talisman_NotWearItem : UIViewModelBase
{
    Package_PropItem mPropItem;

    protected override void Awake()
    {
        base.Awake();
        GameObject prefab = UILoadPrefabService.LoadPropItem();
        if(prefab!=null)
        {
            GameObject gg = UIService.AddObject(gameObject, prefab);
            if(gg!=null)
            {
                mPropItem = gg.GetComponent<Package_PropItem>();
                mPropItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE;
            }
        }        
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mPropItem.datum = datum;
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickNotWearTalisman",datum);
    }
}
