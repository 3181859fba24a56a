/*
 * Displays one achievement tip from its AchievementModel datum: name and description labels, the
 * first award's count and icon, and a grid whose leading children reflect achieve_hardness. Each
 * refresh restarts a timer that later calls the parent window's DeleteItem with this item.
 */
using UnityEngine;

/// <summary>
/// 成就TIPS的子物体
/// </summary>
public class AchieveTipsItem : UIViewModelBase
{
    public LabelModel title;
    public LabelModel des;
    public LabelModel countLabel;
    public UISprite awardIcon;
    public UIGrid myGrid;

    public float showTime = 10.0f;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        AchievementModel model = this.datumAs<AchievementModel>();
        if (model == null)
        {
            return;
        }
        SetLabelData(title, model.nameId);
        SetLabelData(des, model.descId);

        if (model.AwardList != null && model.AwardList.Count > 0)
        {
            SetLabelData(countLabel, model.AwardList[0].itemCount.ToString());
            UIService.SetIcon(awardIcon, model.AwardList[0].GetItemIcon());
        }

        if (myGrid != null)
        {
            // Child i is active only when i < achieve_hardness. For example, hardness 2 with 5
            // children shows the first two, and Reposition then re-lays the grid.
            for (int i = 0, imax = myGrid.transform.childCount; i < imax; i++)
            {
                SetGameObjectState(myGrid.transform.GetChild(i).gameObject, i < model.achieve_hardness);
            }
            myGrid.Reposition();
        }

        // Clearing pending invokes restarts the countdown on every refresh, so a newly assigned
        // datum gets a full showTime.
        CancelInvoke();
        Invoke("DeleteMySelf", showTime);
    }

    void DeleteMySelf()
    {
        CancelInvoke();
        AchievementModel model = this.datumAs<AchievementModel>();
        NotifyParentWin("DeleteItem", this);
    }
}
