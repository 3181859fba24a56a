/*
 * Lists the short-term targets from ShortTargetService, sorted with API targets first and cut to
 * maxCount, and refreshes whenever the short target set changes.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;

public class ShortTargetAdapter : AdapterBase
{
    /// <summary>
    /// Items beyond this count are dropped after sorting; the default is 2.
    /// </summary>
    public int maxCount = 2;

    protected override void Awake()
    {
        base.Awake();
        SetService.gShortTargetModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        SetService.gShortTargetModelSet.onDataChangeEvts -= Refresh;
        base.DoOnDestroy();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<ShortTargetModel> datam = ShortTargetService.GetShortTargets();
        if (datam != null)
        {
			datam.Sort (CompShortTarget); 
            if (datam != null && datam.Count > maxCount)
            {
                // Example: five targets with maxCount 2 remove indexes 2 to 4. The service's list
                // is sorted and trimmed in place.
                datam.RemoveRange(maxCount, datam.Count - maxCount);
            }
                
            data = datam.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }

	/// <summary>
	/// Scores API targets 100000 and the rest 0, and compares the right score to the left so higher
	/// scores come first; two targets of the same kind compare equal.
	/// </summary>
	private int CompShortTarget(ShortTargetModel lh, ShortTargetModel rh)
	{
        long lh_value = lh.isAPI ? 100000 : 0;
        long rh_value = (rh.isAPI ? 100000 : 0);
        return rh_value.CompareTo(lh_value);
	}
}
