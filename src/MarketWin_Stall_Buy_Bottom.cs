/*
 * Bottom bar of the stall buy list. It shows or hides the page area, writes the current and total
 * page into the label and stores them, and hides the button table. From the listing's isFollow it
 * shows either the follow button or the cancel-follow button.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Stall_Buy_Bottom : UIViewModelBase
{
    public UIWidget pageConten;
    public ButtonModel previousPageBtn;
    public ButtonModel nextPageBtn;
    public LabelModel numLab;

    public UITable btnTable;
    public ButtonModel followBtn;
    public ButtonModel cancelFollowBtn;

    private int curPage;
    private int maxPage;
    public void ShowPage(bool state)
    {
        SetGameObjectState(pageConten,state);
    }
    public void SetPageContent(int cur, int max)
    {
        curPage = cur;
        maxPage = max;
        // Example: cur 2 and max 5 are passed as the label's two arguments.
        SetLabelData(numLab, new List<object>() { cur, max });
    }
    public void HideAllBtn()
    {
        SetGameObjectState(btnTable, false);
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {
            // Exactly one of the two buttons is visible for a listing; with no listing both stay
            // as they were.
            SetGameObjectState(followBtn, !model.isFollow);
            SetGameObjectState(cancelFollowBtn, model.isFollow);
        }
    }
}
