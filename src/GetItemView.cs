/*
 * Row for one way of obtaining an item. It shows the way's name and icon, plus either the mask (no
 * commands) or the goto button. A click runs the way's commands in parallel, first removing the
 * executor started by the previous click.
 */
using UnityEngine;

public class GetItemView : UIViewModelBase
{
    public LabelModel lblName;

    public UISprite wayIcon;

    public GameObject mask;

    public GameObject btnGoto;

    private BaseCmdExecutor gCmdExecutor;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GetItemModel model = liteDatum as GetItemModel;
        if (model != null)
        {
            SetLabelData(lblName, model.getway_name);
            SetSprite(wayIcon, model.icon);
            mask.SetActive(model.IsCanGotoGet);
            btnGoto.SetActive(!model.IsCanGotoGet);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        GetItemModel model = liteDatum as GetItemModel;
        if (model != null && model.mGotoCmds != null && model.mGotoCmds.Count != 0)
        {
            CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
            gCmdExecutor = CmdService.ExecuteParallelCmds(model.mGotoCmds);
        }
    }


}
