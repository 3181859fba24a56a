/*
 * Goods configuration row from a CSV table; after loading, its completion command string is parsed
 * into commands that ExCuteCmd can run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_carry_goods")]
public class CarryActivityGoodsModel : ModelBase
{
    [ModelField("help_delay")]
    public int help_delay;

    [ModelField("min_fill_count")]
    public int min_fill_count;

    [ModelField("goods7_desc")]
    public string goods7_desc;




    [ModelField("goods8_desc")]
    public string goods8_desc;

    [ModelField("7and8_icon")]
    public string Sevenand8_icon;

    [ModelField("complete_cmd")]
    public string complete_cmd;

    public List<CmdBaseModel> complete_cmd_cmd;

    private BaseCmdExecutor mExecutor;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        complete_cmd_cmd = ParamCfgsLoader.LoadList<CmdBaseModel>(complete_cmd);
    }

    /// <summary>
    /// Only type 9 is handled; any other value does nothing. The previous executor of this instance
    /// is removed before the completion commands start, and action is passed to the new run.
    /// </summary>
    public void ExCuteCmd(int type, Action<BaseCmdExecutor> action)
    {
        switch (type)
        {
            case 9:
                CmdService.RemoveParallelCmdExecutor(mExecutor);
                mExecutor = CmdService.ExecuteParallelCmds(complete_cmd_cmd, action);
                break;
        }
    }

}
