/*
 * Fills a line-switch window with one row per map line and lets the player pick one. The window
 * takes MapService's line set as its datum on Start, and each view update scrolls its adapter to
 * the top and reloads every line model. Each row shows an icon and a localized label chosen by its
 * line's state. Clicking a row enters that line's map and sends the parent window a CloseMyself
 * notice.
 */
using UnityEngine;
using System.Collections.Generic;

using Image = UnityEngine.UI.Image;
using Button = UnityEngine.UI.Button;
using Scrollbar = UnityEngine.UI.Scrollbar;
using Text = UnityEngine.UI.Text;

public class SwitchLineItem : UIViewModelBase
{
    [Tooltip("满员")]
    public string full = string.Empty;
    [Tooltip("繁忙")]
    public string busy = string.Empty;
    [Tooltip("拥挤")]
    public string crowding = string.Empty;
    [Tooltip("空闲")]
    public string idling = string.Empty;

    public LabelModel myStateDes;
    public UISprite myStateIcon;

    List<object> mParam = new List<object>();

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        LineMapModel data = datumAs<LineMapModel>();

        if (null == data)
            return;

        // The list is reused on each update, so it is cleared first; otherwise the line id would
        // pile up as extra label parameters.
        mParam.Clear();
        mParam.Add(data.line_id.ToString());

        switch (data.myState)
        {
            case LineMapModel.State.full:
                SetSprite(myStateIcon, full);
                SetLabelData(myStateDes, 350000, mParam);
                break;

            case LineMapModel.State.busy:
                SetSprite(myStateIcon, busy);
                SetLabelData(myStateDes, 350001, mParam);
                break;

            case LineMapModel.State.crowding:
                SetSprite(myStateIcon, crowding);
                SetLabelData(myStateDes, 350002, mParam);
                break;

            case LineMapModel.State.idling:
                SetSprite(myStateIcon, idling);
                SetLabelData(myStateDes, 350003, mParam);
                break;

            // Any other state leaves the icon and label as they were set by an earlier datum.
            default:
                break;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        MapService.SwitchLineToEnterMap((datum as LineMapModel).map_uid);
        NotifyParentWin("CloseMyself");
    }
}

public class SwitchLineMap : WindowModel
{
    public AdapterBase linesAdapter = null;

    protected override void Start()
    {
        base.Start();

        datum = MapService.myLineSet;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Scrolling is reset before the reload, so each refresh shows the list from its first
        // line.
        linesAdapter.BackToTop(true);
        linesAdapter.MoveToTop();
        linesAdapter.SetData_New<LineMapModel>(MapService.myLineSet.GetAllModels(), true);
    }


    void CloseMyself()
    {
        SetGameObjectState(gameObject, false);

        // A modal window only gets its result set here rather than being closed through UIService.
        if (isModaling)
            modelResult = ModalResult.mrOK;
        else
            UIService.CloseWindow(this);
    }
}
