/*
 * Keeps the command list set by StoryWin and, on refresh, exposes it as liteData upcast to
 * LiteModelBase, or null when no list is set.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoryWin_CmdAdapterBoard : AdapterBase
{
    List<CmdBaseModel> cmdList;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (cmdList != null)
        {
            liteData = cmdList.ConvertAll<LiteModelBase>((x) => { return x; });
        }
        else
        {
            liteData = null;
        }
    }

    public void SetData(List<CmdBaseModel> list)
    {
        cmdList = list;
        Refresh();
    }
}
