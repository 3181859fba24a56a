/*
 * Maps a number to a text id from the number table and, after loading, resolves that id to a
 * TextModel.
 */
using UnityEngine;

[CSVModel("conf_cli_clientDef_CNNumDef")]
public class CnNumberDef : LiteModelBase
{
    [ModelField("number")]
    public int number;
    [ModelField("str")]
    public int cnStrId;
    public TextModel cnStr;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Id 0 means the row has no text, so cnStr stays null.
        if (cnStrId != 0)
        {
            cnStr = SysDefService.GetTMById(cnStrId);
        }
    }
}
