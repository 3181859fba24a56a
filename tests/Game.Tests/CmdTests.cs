/*
 * Drives CmdService.ExecuteParallelCmds with StepCmd commands, which log their execute and final
 * steps into one shared list, and with FramesCond completion conditions, which count frames down.
 * Before each test queues commands, a CmdService is put on a GameObject and one engine frame is
 * run; GameWorld.RunFrames then advances time. The log shows that the list runs one command at a
 * time, with the second executing only after the first's final step. It also shows that a failure,
 * in execution or in a condition, ends the list after the failing command's final step and raises
 * the failure callback once.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class CmdTests
{
    /// <summary>A command that logs its steps and completes after some frames, or fails as told.</summary>
    class StepCmd : CmdBaseModel
    {
        public List<string> log;
        public int frames;
        public bool failOnExecute;
        public bool condFails;

        protected override void DoExecute() { log.Add("exec" + id); if (failOnExecute) SetToBreak(true); }
        protected override void DoFinal() { log.Add("final" + id); }
        public override ConditionModelBase CreateCompleteCondition()
        {
            // A condition is made only when there are frames to wait or a failure to report; with
            // neither, the command returns null.
            return frames > 0 || condFails ? new FramesCond { left = frames, fails = condFails } : null;
        }
    }

    class FramesCond : ConditionModelBase
    {
        public int left;
        public bool fails;
        protected override bool DoExecute() { return left <= 0; }
        /// <summary>
        /// Each call first marks a failure if told to, then counts one frame down and re-evaluates
        /// DoExecute before the base class decides. With left = 3, DoExecute turns true on the
        /// third call.
        /// </summary>
        public override bool MoveNext()
        {
            if (fails) SetFailedToBreak();
            left--;
            Execute();
            return base.MoveNext();
        }
    }

    static void StartCmdService()
    {
        new GameObject("SystemProj").AddComponent<CmdService>();
        EngineLoop.RunFrame(1 / 30f);
    }

    [Fact]
    public void ParallelCommandsRunInTurnToCompletionOverFrames()
    {
        StartCmdService();
        var log = new List<string>();
        var cmds = new List<CmdBaseModel> { new StepCmd { id = 1, log = log, frames = 3 }, new StepCmd { id = 2, log = log } };
        int completed = 0, failed = 0;

        BaseCmdExecutor executor = CmdService.ExecuteParallelCmds(cmds, e => completed++, e => failed++);
        GameWorld.RunFrames(1);
        Assert.True(executor.isExecuting);
        Assert.Equal(new[] { "exec1" }, log);
        // The same list cannot run twice at once.
        Assert.Null(CmdService.ExecuteParallelCmds(cmds, e => completed++));

        GameWorld.RunFrames(6);
        Assert.True(executor.isCompleted);
        Assert.Equal(new[] { "exec1", "final1", "exec2", "final2" }, log);
        Assert.Equal(1, completed);
        Assert.Equal(0, failed);
        // An empty list completes at once with no executor.
        BaseCmdExecutor none = null;
        Assert.Null(CmdService.ExecuteParallelCmds(new List<CmdBaseModel>(), e => { none = e; completed++; }));
        Assert.Equal(2, completed);
    }

    [Theory]
    [InlineData(true, false)]
    [InlineData(false, true)]
    public void AFailingCommandOrConditionStopsTheList(bool failOnExecute, bool condFails)
    {
        StartCmdService();
        var log = new List<string>();
        var cmds = new List<CmdBaseModel>
        {
            new StepCmd { id = 1, log = log, failOnExecute = failOnExecute, condFails = condFails },
            new StepCmd { id = 2, log = log },
        };
        int completed = 0, failed = 0;

        CmdService.ExecuteParallelCmds(cmds, e => completed++, e => failed++);
        GameWorld.RunFrames(5);

        Assert.Equal(new[] { "exec1", "final1" }, log);
        Assert.Equal(0, completed);
        Assert.Equal(1, failed);
    }
}
