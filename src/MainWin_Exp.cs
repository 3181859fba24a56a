/*
 * Draws the experience bar from the amount of the special experience item held across all bind
 * types, refreshing whenever the package item set changes. On enable it first stretches the bar to
 * the parent widget's width, keeping its own height, and only then refreshes.
 */
using UnityEngine;

public class MainWin_Exp : UIViewModelBase
{
    public ProgressView mExpPro;

    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoEnable()
    {
        UIWidget wd = transform.parent.GetComponent<UIWidget>();
        if ( null != wd )
        {
            mExpPro.SetDimensions( wd.width, mExpPro.GetHeight );
        }

        Refresh();
        base.DoEnable();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if ( null == ZoneObjectService.SelfObject )
        {
            return;
        }

        // The item count is cast to long and used as the current experience.
        long curExp = ( long )PackageService.GetItemCountById( Formula.FMA_SPECIAL_ITEM_EXP, itemBindType.all );

        PlayerExpCfg expCfg = ZoneObjectService.SelfObject.expCfg;

        if ( expCfg != null )
        {
            mExpPro.SetValue( curExp, expCfg.exp );
        }
        else
        {
            // With no level config for the player, the current value is passed as both value and
            // maximum, so the bar reads full.
            mExpPro.SetValue( curExp, curExp );
        }
    }
}
