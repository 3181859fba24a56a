/*
 * Runs one goto chosen by the player's level. levelInterval lists level thresholds and cmdString
 * the matching goto ids, both comma separated and parsed in DoInit.
 */
using UnityEngine;
using System.Collections.Generic;

[ModelUniqAttribute((int)CmdId.GotoMapByLevelIntervalCmd)]
public class GotoMapByLevelIntervalCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string levelInterval = null;
    [ModelFieldUniqAttribute(1)]
    public string cmdString = null;

    private BaseCmdExecutor gCmdExecutor = null;
    private List<GotoModel> cmdList = null;
    private List<int> lList = null;
    public GotoMapByLevelIntervalCmd()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();

        if (this.cmdList == null)
        {
            this.cmdList = new List<GotoModel>();
        }
        this.lList = MathHelper.ParseNumList(levelInterval, ',');
        List<int> tList = MathHelper.ParseNumList(cmdString, ',');
        for (int i = 0; i < tList.Count; ++i)
        {
            GotoModel goModel = SetService.FindElseCreateGotoModel(tList[i], tList[i]);
            cmdList.Add(goModel);
        }
    }

    protected override void DoFinal()
    {
        this.cmdList = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        int level = ZoneObjectService.selfLevel;
        int appIdx = 0;
        // The test reduces to lList[i] > lList[i-1] and level >= lList[i]; the last i meeting it
        // wins, else 0. Example: thresholds 1,30,60 and level 45 give index 1, while level 10
        // gives 0.
        for (int i = 1; i < lList.Count; ++i)
        {
            if (level - lList[i] < level - lList[i - 1] && level - lList[i] >= 0)
            {
                appIdx = i;
            }
        }
        // cmdList and lList are matched by position, so cmdString needs a goto for every index
        // that can be chosen.
        if (cmdList[appIdx] != null)
        {
            cmdList[appIdx].Excute(null);
        }
    }
}
