/*
 * Renders one promote entry from its wrapped config: icon, name, description and recommendRate
 * stars. A click runs the config's goto commands.
 */
using UnityEngine;

public class PromoteItemView : UIViewModelBase
{
    public UISprite spriteIcon;
    public LabelModel lblName;
    public LabelModel lblDesc;
    public UIGrid grid;
    public GameObject[] stars;

    PromoteItemCfg GetItem()
    {
        PromoteItemModel tModel = datum as PromoteItemModel;
        if (tModel == null) return null;
        return tModel.cfg;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PromoteItemCfg cfg = GetItem();
        if (cfg == null) return;

        UIService.SetIcon(spriteIcon, cfg.icon);
        SetLabelData(lblName, cfg.nameText);
        SetLabelData(lblDesc, cfg.descText);

        // All stars are hidden first, so a reused row keeps no leftover stars from earlier data.
        for (int i = 0, imax = stars.Length; i < imax; ++i)
        {
            SetGameObjectState(stars[i], false);
        }

        // Capped at the number of star objects, so a rate of 7 with 5 stars shows 5.
        for (int i = 0, imax = Mathf.Min(stars.Length, cfg.recommendRate); i < imax; ++i)
        {
            SetGameObjectState(stars[i], true);
        }

        if(grid != null)
        {
            // Lets the grid lay itself out again after star visibility changes.
            grid.repositionNow = true;
        }
    }

    void OnGotoClick()
    {
        PromoteItemCfg cfg = GetItem();
        if (cfg == null) return;
        cfg.Goto();  
    }
}
