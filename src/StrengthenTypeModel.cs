/*
 * Config row for one strengthen category that also carries runtime progress. SetScore stores a
 * score, recomputes the recommended power, the score ratio and the score tier, and then notifies
 * views. UpdateCurrItem does the same recompute for a new player level. Goto runs the parsed goto
 * commands.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModelAttribute("conf_cli_strengthen_strengthen_type")]
public class StrengthenTypeModel : ModelBase
{
    [ModelField("goto_cmds")]
    public string gotoCmds;
    [ModelField("system_classify")]
    public int system_classify;
    [ModelField("valid_view_mask")]
    public int valid_view_mask;
    [ModelField("is_in_choose_win")]
    public int is_in_choose_win;
    [ModelField("classify_type")]
    public string classify_type;


    private List<CmdBaseModel> mGotoCmds;
    /// <summary>
    /// Static, so starting any category's goto stops the run that any category started before.
    /// </summary>
    private static BaseCmdExecutor gExecutor;

    public long score
    {
        get;
        private set;
    }

    public long recommendPower
    {
        get;
        private set;
    }

    /// <summary>
    /// 当前进度 score / recommendPower
    /// </summary>
    public float scoreRate
    {
        get;
        private set;
    }

    public PowerRatingModel currRating
    {
        get;
        private set;
    }

    public PowerScoreModel currScore
    {
        get;
        private set;
    }

    public bool isApiValid { get { return SystemService.GetAPIValid(system_classify, valid_view_mask); } }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mGotoCmds = CfgService.LoadListFromParam<CmdBaseModel>(gotoCmds);
    }

    private void UpdateRating()
    {
        // cfgId 0 looks up rating classify 50, and other rows use their own cfgId.
        currRating = StrengthenService.GetPowerRating(ZoneObjectService.selfLevel, cfgId == 0 ? 50 : cfgId);
        if (currRating == null)
        {
            // Without a rating row, scoreRate becomes 0 while recommendPower and currScore keep
            // their earlier values.
            scoreRate = 0;
            return;
        }

        recommendPower = currRating.recommendPower;

        // For example, score 30000 with recommendPower 40000 gives 0.75, which is sent as 75.
        // cfgId 0 uses tier table 0 and other rows use table 1.
        scoreRate = recommendPower > 0 ? (score / (float)recommendPower) : 0f;
        currScore = StrengthenService.GetPoserScore(cfgId == 0 ? 0 : 1, scoreRate * 100f, 1);
    }

    public void UpdateCurrItem()
    {
        UpdateRating();
        NotifyDatumChange();
    }

    public void SetScore(long value)
    {
        score = value;
        UpdateRating();
        NotifyDatumChange();
    }

    public void Goto()
    {
        if (mGotoCmds != null && mGotoCmds.Count > 0)
        {
            Debug.LogFormat("ExecuteStrengthenGoto: {0}", cfgId);
            CmdService.RemoveParallelCmdExecutor(gExecutor);
            gExecutor = CmdService.ExecuteParallelCmds(mGotoCmds, null, null);
        }
    }
}
