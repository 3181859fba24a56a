/*
 * Adapter that lists equipment part sort definitions, taken from the player's own part set or from
 * another player's, sorted in ascending order by their sort value.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class PartView_AdapterBoard : AdapterBase
{
    public bool isSelf = true;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        // A datum that is not an EquipPartsSortDefSet returns without touching data; a null model
        // list clears data.
        EquipPartsSortDefSet mSet = datum as EquipPartsSortDefSet;
        if (mSet == null)
        {
            return;
        }

        List<EquipPartsSortDef> all = mSet.GetAllModels();
        if (all != null)
        {
            all.Sort(new PartSort());

            data = all.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        // isSelf must be set before Awake, which picks the source set only once.
        if (isSelf)
        {
            datum = EquipmentService.mEquipmentPartSet;
        }
        else
        {
            datum = SystemPlayerService.otherPlayer.equipParts;
        }
    }
}

public class PartSort : IComparer<EquipPartsSortDef>
{
    public int Compare(EquipPartsSortDef lhs, EquipPartsSortDef rhs)
    {
        return lhs.sort.CompareTo(rhs.sort);
    }
}
