/*
 * Rebuilds transfer triggers whenever the view model's datum changes: it destroys the triggers it
 * made before, then creates one prefab-mode transfer trigger for each static transfer on the new
 * map, using that transfer's position, rotation, radius and prefab.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapViewModel : ViewModelBase
{
    public MapViewModel()
    {
    }

    public MapModelBase map
    {
        get { return datumAs<MapModelBase>(); }
    }

    private List<TriggerModel> triggers = new List<TriggerModel>();

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        LoadTransfer();
    }

    private void LoadTransfer()
    {
        // With no map, the existing triggers are left in place.
        if (map == null) return;

        for (int i = 0, max = triggers.Count; i < max; i++)
        {
            Object.Destroy(triggers[i].gameObject);
        }
        triggers.Clear();

        List<MapTransferModel> trss = map.staticTransfers;

        for (int i = 0, max = trss.Count; i < max; i++)
        {
            MapTransferModel mtm = trss[i];

            TriggerModel model = ZoneService.CreateTrigger(new TransferTriggerCmd() { triggerMode = TriggerCmd.TriggerMode.prefab, pos = mtm.srcPos, rot = mtm.srcRot, radius = mtm.radius, prefabName = mtm.prefabName, mapTransfer = mtm });
            // The same returned model is stored only once.
            if (!triggers.Contains(model))
                triggers.Add(model);
        }
    }
}
