/*
 * Window of protection toggles, each standing for one bit of the PK protect mask. When the view
 * updates, each toggle is checked according to LayerInMask for its classify against the current
 * mask. Closing with mrClose rebuilds the mask from the checked toggles and requests it together
 * with the current PK mode.
 */
using UnityEngine;
using System.Collections.Generic;

public class PKProtectWin : WindowModel
{
    private List<ToggleModel> mPKProtectItems;
    private PKModel mPKModel;

    protected override void Awake()
    {
        base.Awake();

        // Every ToggleModel under the window counts as one protection option, identified by its
        // classify.
        mPKProtectItems = new List<ToggleModel>(GetComponentsInChildren<ToggleModel>());
        mPKModel = ZoneObjectService.pkModel;
        datum = mPKModel;
    }

    private void OnOpen()
    {
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        for (int i = 0, max = mPKProtectItems.Count; i < max; i++)
        {
            var item = mPKProtectItems[i];
            item.value = LayerBase<CommonLayerStruct>.LayerInMask(item.classify, mPKModel.protectMask);
        }
    }

    private void OnClose()
    {
        // Changes are sent only when the window closes with mrClose; the PK mode stays as it is,
        // and only the mask is rebuilt.
        if (modelResult == ModalResult.mrClose)
        {
            int pm = 0;
            for (int i = 0, max = mPKProtectItems.Count; i < max; i++)
            {
                var item = mPKProtectItems[i];
                if (item.value)
                {
                    // Each checked toggle sets the bit at its classify. For example, toggles 0 and
                    // 2 checked give 1 | 4 = 5.
                    pm |= (1 << item.classify);
                }
            }
            GameFacade.QuestChangePKMode(mPKModel.pkMode, pm);
        }
    }
}
