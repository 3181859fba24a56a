/*
 * One row of the conf_cli_get_item_get_way CSV, mapped to fields by header name. When config
 * loading finishes, the get_way string is parsed into a list of commands. IsCanGotoGet returns
 * true only when that list is empty, and GetItemView then shows its mask instead of the goto
 * button.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_get_item_get_way")]
public class GetItemModel : LiteModelBase
{
    [ModelField("desc")]
    public int getway_desc;

    [ModelField("name")]
    public int getway_name;

    [ModelField("get_way")]
    public string getway_Cmd;

    [ModelField("icon")]
    public string icon;

    public List<CmdBaseModel> mGotoCmds;

    public bool IsCanGotoGet
    {
        get
        {
            return mGotoCmds.Count == 0;
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(getway_Cmd);
    }
}
