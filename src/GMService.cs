/*
 * Defines the row type of the client GM command table loaded from CSV config. It also defines a
 * service that, on Start, fills a static list with those commands through SetService, for other
 * code to read via gmCmds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CSVModelAttribute("conf_cli_gmcmd_cmd", LoadTime.launchAndUpdated)]
public class GMCmdModel : LiteModelBase
{
    [ModelFieldAttribute("name")]
    public string       name;
    [ModelFieldAttribute("desc")]
    public string       desc;
    //type:1 公共 type:2 私有
    [ModelFieldAttribute("type")]
    public int          type;
    [ModelFieldAttribute("params")]
    public string       ps;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // The config text stores line breaks as a backslash followed by n. This turns them into
        // real newlines before the description is shown.
        desc = desc.Replace("\\n", "\n");
    }

    public override string ToString()
    {
        return string.Format("{0} {1} {2} {3}", name, desc, type, ps);
    }
}

public class GMService : Singleton<GMService>
{
    static List<GMCmdModel>     gGMCmds = new List<GMCmdModel>();
    public static List<GMCmdModel> gmCmds { get { return gGMCmds; } }

    void Start()
    {
        SetService.FillAllGMCmdModelByList(gGMCmds);
    }
}
