/*
 * Drives an icon that shows only when at least one strengthen entry open at the player's level is
 * valid and listed for the choose window. Start subscribes to the configured system groups and to
 * level changes. Each event recomputes visibility and passes the list to the adapter. A click sets
 * the choose window to the icon's active state.
 */
using UnityEngine;
using System.Collections.Generic;

public class StrengthenOrPromoteeIcon : UIViewModelBase
{
    public Transform system1;
    public GameObject chooseWin;
    private BoxCollider box;

    public StrengthenChooseAdapter chooseAdapte;

    /// <summary>
    /// Group ids set on the component; ids that resolve to no group are skipped.
    /// </summary>
    public List<int> groups;

    private List<SystemGroupModel> group;

    protected override void Start()
    {
        base.Start ();
        group = new List<SystemGroupModel> ();
        for (int i=0; i<groups.Count; i++) {
            SystemGroupModel data=SystemService.GetGroup(groups[i]);
            if(data!=null)
            {
                group.Add(data);
                // OnDestroy removes the same handler by resolving the ids again.
                data.onDatumAPIChangedEvts+=StrengthenStateChanged;
            }
        }
        ZoneObjectService.OnSelfLvChangeEvt += StrengthenStateChanged; 


    }

    protected override void OnDestroy()
    {
        base.OnDestroy ();
        if (groups != null) {
            for (int i = 0; i < groups.Count; i++) {
                SystemGroupModel data = SystemService.GetGroup (groups [i]);
                if (data != null) {
                    if (group != null) {
                        group.Add (data);
                    }
                    data.onDatumAPIChangedEvts -= StrengthenStateChanged;
                }
            }
        }
        ZoneObjectService.OnSelfLvChangeEvt -= StrengthenStateChanged; 
    }

    private void StrengthenStateChanged()
    {
        int level = ZoneObjectService.selfLevel;

        // GetAllStrengthens also starts a server score request as a side effect.
        List<StrengthenTypeModel> list = StrengthenService.GetAllStrengthens (level).FindAll(x=>x.isApiValid && x.is_in_choose_win > 0);
        bool state = list != null && list.Count>0 ;
        SetGameObjectState (system1, state);
        // The window is hidden together with the icon, but showing the icon does not open it.
        if (!state)
        {
            SetGameObjectState (chooseWin, state);
        }
        if (box != null)
            box.enabled = state;

       
        chooseAdapte.SetData(list.ConvertAll<ModelBase>(x=>x));


    }

    protected override void OnClick()
    {
        base.OnClick();
        // Opens the window only while the icon is active in the hierarchy, and closes it
        // otherwise.
        SetGameObjectState (chooseWin,system1.gameObject.activeInHierarchy);
    }

}
