/// <summary>
/// Creates each concrete actor command with its body requirement already set. Sample skill, skill
/// and break-skill commands get needBody true. Stand, move, transfer, shift, manual shift result
/// and attacked commands get false. Shift commands are also created with canBreak false, so callers
/// need not set these flags themselves.
/// </summary>
public sealed class ActorCmdFactory
{
    public static SampleSkillCmd CreateSampleSkillCmd()
    {
        return new SampleSkillCmd { needBody = true };
    }

    public static StandCmd CreateStandCmd()
    {
        return new StandCmd { needBody = false };
    }
    public static MoveDirCmd CreateMoveDirCmd()
    {
        return new MoveDirCmd { needBody = false };
    }
    public static MoveToCmd CreateMoveToCmd()
    {
        return new MoveToCmd { needBody = false };
    }
    public static MovePathCmd CreateMovePathCmd()
    {
        return new MovePathCmd { needBody = false };
    }
    public static TransCmd CreateTransCmd()
    {
        return new TransCmd { needBody = false };
    }
    public static ShiftCmd CreateShiftCmd()
    {
        return new ShiftCmd { needBody = false, canBreak = false };
    }

    public static SkillCmd CreateSkillCmd()
    {
        return new SkillCmd { needBody = true };
    }
    public static BreakSkillCmd CreateBreakSkillCmd()
    {
        return new BreakSkillCmd { needBody = true };
    }
    public static ManualShiftResultCmd CreateManualShiftResultCmd()
    {
        return new ManualShiftResultCmd { needBody = false };
    }
    public static AttackedCmd CreateAttackedCmd()
    {
        return new AttackedCmd { needBody = false };
    }
}
