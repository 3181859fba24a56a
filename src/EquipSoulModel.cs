/*
 * Config row for equipment soul that holds a recommended score and two command strings for each
 * position, career and level range. After loading, both strings are parsed into command lists.
 * ExecuteCmds1 runs the recast list and ExecuteCmds2 runs the replace list.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModelAttribute("conf_cli_strengthen_equip_soul", typeof(int), true)]
public class EquipSoulModel : ModelBase
{
  [ModelField("pos_id")] public int Pos_id; //装备位置
  [ModelField("carreer_id")] public int carrer_id; //职业
  [ModelField("min_level")] public int min_level; //最小等级
  [ModelField("max_level")] public int max_level; //最大等级
  [ModelField("recommended_score")]
  public int recommen_score; //推荐评分
  [ModelField("recast_gotocmd")]
  public string recast_gotocmd; //重铸cmd
  [ModelField("replace_gotocmd")]
  public string replace_gotocmd; //替换cmd

  public List<CmdBaseModel> mGotoCmds1;
  public List<CmdBaseModel> mGotoCmds2;

  /// <summary>
  /// Static and shared by every soul row, so starting either list from any row stops the run that
  /// was started last.
  /// </summary>
  private static BaseCmdExecutor gCmdExecutor;

  protected override void DoCfgLoaded()
  {
    base.DoCfgLoaded();
    mGotoCmds1 = ParamCfgsLoader.LoadList<CmdBaseModel>(recast_gotocmd);
    mGotoCmds2 = ParamCfgsLoader.LoadList<CmdBaseModel>(replace_gotocmd);
  }

  public void ExecuteCmds1()
  {
    if (mGotoCmds1 != null && mGotoCmds1.Count > 0)
    {
      // The previous executor is removed before the new one starts, so at most one soul goto run
      // is tracked here.
      CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
      gCmdExecutor = CmdService.ExecuteParallelCmds(mGotoCmds1, null, null);
    }
  }

  public void ExecuteCmds2()
  {
    if (mGotoCmds2 != null && mGotoCmds2.Count > 0)
    {
      CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
      gCmdExecutor = CmdService.ExecuteParallelCmds(mGotoCmds2, null, null);
    }
  }
}
