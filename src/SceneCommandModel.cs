/*
 * Scene and level script commands. Each concrete command overrides DoExecute, calls the base
 * first, then makes one call to GameService, LevelService, CameraService or GameFacade with its
 * configured id or flag. Requests to the zone are built as string parameter lists passed with a
 * command name to GameFacade.QuestDoZoneCommand. RequestWaveCmd alone keeps state: it caches its
 * parent trigger in DoInit and drops it in DoFinal.
 */
using System.Collections.Generic;

/// <summary>
/// Base for the map-loading and gate commands; it adds nothing to BaseAutoCmd.
/// </summary>
public class SceneBaseAutoCmd : BaseAutoCmd {
}

[ModelUniq(201)]
public class PauseMapLoadCmd : SceneBaseAutoCmd {
    protected override void DoExecute() {
        base.DoExecute();
        // Paired with ResumeMapLoadCmd, which clears the same GameService loading-pause flag.
        GameService.SetPauseLoading(true);
    }
}

[ModelUniq(202)]
public class ResumeMapLoadCmd : SceneBaseAutoCmd {
    protected override void DoExecute() {
        base.DoExecute();
        GameService.SetPauseLoading(false);
    }
}

[ModelUniq(205)]
public class OpenGateCmd : SceneBaseAutoCmd {
    [ModelFieldUniq(0)]
    public int gateId;

    protected override void DoExecute() {
        base.DoExecute();
        LevelService.OpenGate(gateId);
    }
}

[ModelUniq(206)]
public class CloseGateCmd : SceneBaseAutoCmd {
    [ModelFieldUniq(0)]
    public int gateId;

    protected override void DoExecute() {
        base.DoExecute();
        LevelService.CloseGate(gateId);
    }
}

/// <summary>
/// Gives the four trigger commands their shared triggerId field; it has no behaviour of its own.
/// </summary>
public class FBTriggerBaseCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int triggerId;
}

[ModelUniq(207)]
public class EableTriggerCmd : FBTriggerBaseCmd {
    protected override void DoExecute() {
        base.DoExecute();
        LevelService.EnableTrigger(triggerId);
    }
}

[ModelUniq(208)]
public class DisableTriggerCmd : FBTriggerBaseCmd {
    protected override void DoExecute() {
        base.DoExecute();
        LevelService.DisableTrigger(triggerId);
    }
}

[ModelUniq(209)]
public class EnableTriggerViewCmd : FBTriggerBaseCmd {
    protected override void DoExecute() {
        base.DoExecute();
        LevelService.EnableTriggerView(triggerId);
    }
}

[ModelUniq(210)]
public class DisableTriggerViewCmd : FBTriggerBaseCmd {
    protected override void DoExecute() {
        base.DoExecute();
        LevelService.DisableTriggerView(triggerId);
    }
}

[ModelUniq(211)]
public class RequestWaveCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int wave;

    /// <summary>
    /// Found through parentAs in DoInit and cleared in DoFinal; null when no trigger was found.
    /// </summary>
    LevelTriggerBase trigger;

    protected override void DoInit() {
        base.DoInit();
        trigger = this.parentAs<LevelTriggerBase>();
    }

    protected override void DoFinal() {
        trigger = null;
        base.DoFinal();
    }

    /// <summary>
    /// Sends "open_wave" with the wave number followed by the parent trigger id, or "0" when there
    /// is none. Example: wave 3 under trigger 12 sends ["3", "12"]; with no trigger it sends ["3",
    /// "0"].
    /// </summary>
    protected override void DoExecute() {
        base.DoExecute();
        var param = new List<string>();
        param.Add(wave.ToString());
        if (trigger != null) {
            param.Add(trigger.triggerId.ToString());
        } else {
            param.Add("0");
        }
        GameFacade.QuestDoZoneCommand("open_wave", param);
    }
}

[ModelUniq(212)]
public class RequestTriggerCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int triggerId;

    protected override void DoExecute() {
        base.DoExecute();
        // Sends "broadcast" with a fixed first entry followed by triggerId as text.
        var param = new List<string>();
        param.Add("1003");
        param.Add(triggerId.ToString());
        
        GameFacade.QuestDoZoneCommand("broadcast", param);
    }
}

[ModelUniq(213)]
public class RequestAICmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public bool ai;

    protected override void DoExecute() {
        base.DoExecute();
        GameFacade.QuestAICommand(ai);
    }
}

[ModelUniq(214)]
public class RequestMapOverCmd : BaseAutoCmd {
    protected override void DoExecute() {
        base.DoExecute();
        // Sends "map_over" with a null parameter list rather than an empty one.
        GameFacade.QuestDoZoneCommand("map_over", null);
    }
}

[ModelUniq(215)]
public class CameraGrayCmd : BaseAutoCmd {
    protected override void DoExecute() {
        base.DoExecute();
        CameraService.UseCameraGray(0.5f);
    }
}

[ModelUniq(216)]
public class CancelGrayCmd : BaseAutoCmd {
    protected override void DoExecute() {
        base.DoExecute();
        // Passes the same value that CameraGrayCmd uses when turning the gray effect on.
        CameraService.CancelCameraGray(0.5f);
    }
}

[ModelUniq(217)]
public class OpenLevelGuideCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGuideId;

	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.OpenGuide(mGuideId);
	}
}

[ModelUniq(218)]
public class CloseLevelGuideCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGuideId;

	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.CloseGuide(mGuideId);
	}
}

[ModelUniq(219)]
public class ShowGearCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGearId;

	/// <summary>
	/// Each gear command forwards its id to the matching LevelService call; ShowGearTeamCmd passes
	/// a gear team id instead of a single gear id.
	/// </summary>
	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.ShowGear(mGearId);
	}
}

[ModelUniq(220)]
public class DisappearGearCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGearId;
	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.DisappearGear(mGearId);
	}
}

[ModelUniq(221)]
public class EnableGearCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGearId;
	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.EnableGear(mGearId);
	}
}

[ModelUniq(222)]
public class DisableGearCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGearId;
	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.DisableGear(mGearId);
	}
}

[ModelUniq(223)]
public class ShowGearTeamCmd : BaseAutoCmd {
    [ModelFieldUniq(0)]
    public int mGearTeamId;

	protected override void DoExecute()
	{
        base.DoExecute();
        LevelService.ShowGearTeam(mGearTeamId);
	}
}
