/*
 * Hides parts of an actor while the buff is active and restores them on removal. onlyBody hides
 * only the role model. full hides the role model and the HUD. With neither flag, the body shadow
 * is turned off and the HUD hidden, and the earlier shadow setting is kept in mOriginShowShadow
 * for the restore. A controlled actor is hidden only when actSelf is set.
 */
using UnityEngine;

[JsonModel("buff_cloaking_cmd")]
public class BuffCloakingCmd : ActorCmd
{
    /// <summary>
    /// 全身
    /// </summary>
    [ModelField("full")]
    public bool full;

    /// <summary>
    /// 只有body
    /// </summary>
    [ModelField("onlyBody")]
    public bool onlyBody;

    /// <summary>
    /// 作用到自己
    /// </summary>
    [ModelField("act_self")]
    public bool actSelf;

    /// <summary>
    /// Shadow setting captured at apply time; it is read back only in the shadow-only mode.
    /// </summary>
    private bool mOriginShowShadow;

    public BuffCloakingCmd()
        : base()
    {


    }

    protected override void DoExecute()
    {
        base.DoExecute();
        { 
            if (actor != null && !onlyBody && !full)
                mOriginShowShadow = actor.bodyView.showShadow;
            if (actor != null)
            if (!actor.isCtrlled || actSelf) {
				if (onlyBody) {
					if (actor.role != null) {
						actor.role.visible = false;
					}
				} else {
					if (full) {
						if (actor.role != null) {
							actor.role.visible = false;
						}
					} else {
						mOriginShowShadow = actor.bodyView.showShadow;
						actor.bodyView.SetShowShadow (false);
					}
					HUDService.SetHUDVisible (actor.uid, false);
				}
            }
        }
        // Runs for every non-controlled actor, whether or not any hiding above took place.
        if (actor != null && !actor.isCtrlled)
        {
            AssistService.DropFocusActor(actor);
        }
    }

    protected override void DoUnexecute()
    {
        if (actor != null)
        {
            if (onlyBody)
            {
                if (actor.role != null)
                {
                    actor.role.visible = true;
                }
            }
			else
			{
				if (full) {
					if (actor.role != null) {
						actor.role.visible = true;
					}
				} else {
					actor.bodyView.SetShowShadow (mOriginShowShadow);
				}
				HUDService.SetHUDVisible (actor.uid, true);
			}
        }
        base.DoUnexecute();
    }
}
