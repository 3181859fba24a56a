/*
 * Config row from a CSV sheet holding an id plus text ids for name and description. Its load hook
 * only calls the base.
 */
using UnityEngine;
[CSVModel("conf_cli_goblin_event")]
public class GoblinEventModel : LiteModelBase
{
    [ModelField("id")]
    public int id;
    [ModelField("name")]
    public int nameId;
    [ModelField("desc")]
    public int descId;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
    }
}
