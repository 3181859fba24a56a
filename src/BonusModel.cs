/*
 * Configuration row for a bonus entry: after base loading, the raw cost string is parsed into
 * costList, so costList is only filled once DoCfgLoaded has run.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_bonus_bonus", typeof(int), true)]
public class BonusModel : LiteModel
{
    [ModelField("cost")]
    public string costStr;
    public List<ItemInfoModel> costList;
    [ModelField("cost_message")]
    public int costMessage;
    [ModelField("ok_btn_message")]
    public int okBtnMessage;
    [ModelField("npc_cmd")]
    public int npcCmdId;


    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(costStr, out costList);
    }

}
