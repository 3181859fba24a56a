/*
 * Shows a hint when the datum's validAPIMask shares bits with this view's validViewMask, picking
 * among matching APIs available at the player's level the one with the lowest sortWeight and
 * loading its hint resource. A click in temporary mode clears those bits from the system so the
 * hint stays gone.
 */
using System.Collections.Generic;

public class SystemAPIView : SystemAPIViewBase
{
    [EnumFlags]
    public MaskedEnum validViewMask;

    public bool hasHint
    {
        get
        {
            return ((int)validViewMask & datum.validAPIMask) != 0;
        }
    }

    protected override void DoUpdateHintView()
    {
        base.DoUpdateHintView();

        if (datum == null)
        {
            HideHint();
            return;
        }

        // Only shared bits are queried, e.g. view mask 0b0110 and datum mask 0b0011 give 0b0010.
        int vm = (int)validViewMask & datum.validAPIMask;
        if (vm != 0)
        {
            int mLevel = ZoneObjectService.selfLevel;
            List<SystemAPIModel> apis = SystemService.GetAPIs(classify, vm, mLevel);
            if (apis == null || apis.Count <= 0)
            {
                HideHint();
                return;
            }

            apis.Sort((l, r) => { return l.sortWeight.CompareTo(r.sortWeight); });
            SetHintRes(apis[0].hintResPath);
            ShowHint();
        }
        else
        {
            HideHint();
        }
    }

    /// <summary>
    /// 用来清除系统遮罩标识
    /// </summary>
    protected override void ClearSystemMask()
    {
        SystemBase sys = datum as SystemBase;
        if(sys == null)
        {
            return;
        }

        sys.RemoveAPIValidMask((int)validViewMask);
        // Syncing oldAPIValidMask before notifying makes the removed bits count as already seen.
        sys.oldAPIValidMask = sys.validAPIMask;
        sys.NotifyDatumAPIChange();
    }
}
