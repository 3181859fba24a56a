using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A zone command sent to the game server by name, with its arguments from the "gs_args" column,
/// separated by ','.
/// </summary>
public class GSCmdModel : LiteModel
{
    [ModelField("gs_cmd_name")]
    public string gsCmdName;

    [ModelField("gs_args")]
    public string gsArgs;

    public List<string> argsList = new List<string>();

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        argsList = new List<string>();
        if (!string.IsNullOrEmpty(gsArgs))
        {
            argsList.AddRange(gsArgs.Split(','));
        }
    }
}
