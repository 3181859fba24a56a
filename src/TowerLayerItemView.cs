/*
 * Shows one tower layer row: an award preview icon and one of several state views chosen by the
 * layer's State value, with each state view given the same TowerModel.
 */
using System.Collections.Generic;
using UnityEngine;

public class TowerLayerItemView : UIViewModelBase
{
    #region Fields
    public UIViewModelBase itemView;

    public LabelModel lblLayer;
    public LabelModel lblPower;
    public UIViewModelBase[] viewStates;
    private List<object> mParam = new List<object>();
    #endregion

    #region Functions
    /// <summary>
    /// Hides every state view, then shows the one at index state (locked 0, curr 1, unlocked 2); an
    /// index outside the array leaves all of them hidden.
    /// </summary>
    private void UpdateState(int state)
    {
        if (viewStates == null)
        {
            return;
        }
        for (int i = 0, imax = viewStates.Length; i < imax; i++)
        {
            this.SetGameObjectState(viewStates[i], false);
        }
        if (state >= 0 && state < viewStates.Length)
        {
            UIViewModelBase view = viewStates[state];
            this.SetViewLiteDatum(view, this.liteDatum);
            this.SetGameObjectState(view, true);
        }
    }
    #endregion

    #region Overrides
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        TowerModel model = liteDatum as TowerModel;
        if (model == null)
        {
            // An empty slot hides the whole row, not just its contents.
            gameObject.SetActive(false);

            return;
        }

        if (itemView != null)
        {
            model.ParseCfg();
            this.SetViewLiteDatum(itemView, model.GetBestItem());
            // The preview shows only for layers two or more above the current one: with currLayer
            // 5, layer 7 shows it (6 > 5) and layer 6 does not.
            this.SetGameObjectState(itemView, model.layer - 1 > TowerService.currLayer);
        }

        UpdateState((int)model.state);
    }
    #endregion

}
