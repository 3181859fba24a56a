/*
 * Runs timed GM commands from the config; after the map is entered, each think runs at most one
 * due timeline.
 */
using UnityEngine;

public class TimeLineStrategy : ATBaseStrategy
{
    DeathScheme mScheme;

    void DoCmds(string[] cmds)
    {
        // Treats entries as command and argument pairs; with five entries, two commands run and
        // the last entry is ignored.
        for (int i = 0; i < cmds.Length / 2; i++)
        {
            GameFacade.QuestGMCommand(cmds[i * 2], cmds[i * 2 + 1]);
        }
    }

    protected override void DoThink()
    {
        base.DoThink();

        if (!GameService.isEnterdMap)
        {
            return;
        }

        TimeLineCfg tlc = atAI.cfg.timeLineCfg;

        foreach(TimeLine tl in atAI.cfg.timeLineCfg.timeLines)
        {
            // A time of 2.5 falls due at 150 seconds of real time. Marking the entry executed
            // before running it means each entry runs once.
            if (!tl.executed && tl.time * 60 <= Time.realtimeSinceStartup)
            {
                tl.executed = true;
                DoCmds(tl.cmds);
                break;
            }
        }
    }
}
