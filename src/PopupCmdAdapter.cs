/*
 * Builds a popup menu of command entries from one config row. When the row is loaded,
 * PopupCmdModel splits its "cmds" string into title and command-id pairs. PopupCmdAdapter fetches
 * that model by config id, hands a parent model down to every parsed command, and exposes the
 * items as list rows. Each PopupCmdItemView shows its item's title; a click runs the item's
 * commands in parallel and closes the window. LoadCmdFromConfig must run before any refresh,
 * because OnOrganizeData reads the model it stores.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PopupCmdAdapter:AdapterBase
{
    PopupCmdModel mPopupCmdModel;

    protected override void Awake()
    {
        base.Awake();
    }
    public void LoadCmdFromConfig(int cfgId, ModelBase parent = null)
    {
        mPopupCmdModel = SetService.FindElseCreatePopupCmdModel(cfgId, cfgId);
        if (null != mPopupCmdModel)
        {
            // The parent is applied after every lookup, including a null parent, so each load
            // re-targets all of the model's commands to this caller.
            mPopupCmdModel.SetParentModel(parent);
        }
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        // Each parsed item becomes one list row; the list is only converted to the base element
        // type.
        liteData = mPopupCmdModel.PopupCmds.ConvertAll<LiteModelBase>(x => x);
    }

    public void SetCmdsList()
    {
        Refresh();
    }

}

/// <summary>
/// One popup row: a numeric title and the commands it runs.
/// </summary>
public class PopupCmdItemModel : LiteModelBase
{
    public int Title;
    public List<CmdBaseModel> Cmds;

    private BaseCmdExecutor mExecutor;

    public void DoCmd()
    {
        // Removes the executor from this item's previous click before starting a new one, so
        // repeated clicks keep only the latest parallel run registered. On the first click the
        // field is still unset.
        CmdService.RemoveParallelCmdExecutor(mExecutor);
        mExecutor = CmdService.ExecuteParallelCmds(Cmds);
    }
    public void SetParent(ModelBase parent)
    {
        // Cmds is unset for an item that was never filled by parsing, and then nothing is
        // assigned.
        if(null == Cmds)
        {
            return;
        }
        for (int i = 0, max = Cmds.Count; i < max; ++i)
        {
            Cmds[i].parent = parent;
        }
    }
}

public class PopupCmdItemView : UIViewModelBase
{
    public LabelModel lbl;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PopupCmdItemModel model = liteDatumAs<PopupCmdItemModel>();
        if (null != model)
        {
            // The title is passed as a number, not as literal text.
            lbl.SetText(model.Title);
        }
    }

    protected override void OnClick()
    {
        // The model is read before base.OnClick runs, and the window closes only when a model was
        // present.
        PopupCmdItemModel model = liteDatumAs<PopupCmdItemModel>();
        base.OnClick();
        if (null != model)
        {
            model.DoCmd();
            UIService.CloseWindow(parentWindow);
        }
    }
}


[CSVModel("conf_cli_clientDef_PopupCmd")]
public class PopupCmdModel : ModelBase
{
    [ModelField("cmds")]
    public string cmds;
    public List<PopupCmdItemModel> PopupCmds;

    static char[] gSpecsModel = new char[]{ ';' };
    static char[] gSpecsItem = new char[]{ ':' };
    /// <summary>
    /// Parses "cmds" as ';'-separated entries of "title:cmdId". For example, "101:5;;102:7" yields
    /// two items, because the empty piece is dropped. Entries with fewer than two parts are
    /// skipped, and parts after the second are ignored. A title that is zero or fails to convert
    /// (CastTo falls back to 0) is skipped. So is any command id whose lookup returns null text.
    /// </summary>
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // A new list is made on each load, so reloading replaces the items instead of appending to
        // them.
        PopupCmds = new List<PopupCmdItemModel>();
        string[] strAry = cmds.Split(gSpecsModel,System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0, max = strAry.Length; i < max; ++i)
        {
            string[] strAryItem = strAry[i].Split(gSpecsItem, System.StringSplitOptions.RemoveEmptyEntries);
            if(strAryItem.Length > 1)
            {
                int title = CustConvert.CastTo<int>(strAryItem[0], 0);
                int cmdId = CustConvert.CastTo<int>(strAryItem[1], 0);
                string cmdText = CfgService.gGotoModelCSVCfgLoader.GetcmdsById(cmdId);
                if(title > 0 && cmdText != null)
                {
                    PopupCmdItemModel model = new PopupCmdItemModel();
                    model.Title = title;
                    model.Cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(cmdText);
                    PopupCmds.Add(model);
                }
            }
        }
    }
    public void SetParentModel(ModelBase parent)
    {
        if(null == PopupCmds)
        {
            return;
        }
        for (int i = 0, max = PopupCmds.Count; i < max; ++i)
        {
            PopupCmds[i].SetParent(parent);
        }
    }
}
