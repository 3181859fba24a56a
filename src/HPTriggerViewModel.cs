/*
 * Each frame, compares the hp percent of the first role with monsCfgId against hpPercent and runs
 * the enter commands while the comparison holds. Exit commands run when an actor with that id
 * disappears, which is listened for only while the trigger is enabled.
 */
using System.Collections.Generic;

public class HPTriggerViewModel : LevelTriggerBase
{
    public float hpPercent;
    public int monsCfgId;
    public int campareOperation;
    private List<RoleModel> mons;

    /// <summary>
    /// Codes 0 to 5 test a − b against zero as ==, !=, &gt;, &gt;=, &lt;, &lt;=; any other code
    /// gives false. With a = 30, b = 50 and code 4, −20 &lt; 0 is true.
    /// </summary>
    private bool CampareResult(float a, float b, int operation)
    {
        switch(operation)
        {
            case 0: return (a - b) == 0;
            case 1: return !((a - b) == 0);
            case 2: return (a - b) > 0;
            case 3: return (a - b) >= 0;
            case 4: return (a - b) < 0;
            case 5: return (a - b) <= 0;
        }

        return false;
    }

    protected override void Update()
    {
        if (mons == null || mons.Count <= 0 || mons[0] == null)
            mons = ZoneService.FindRoleByCfgId(monsCfgId, RoleModel.RoleType.nil);

        if (mons.Count > 0)
        {
            var bindRole = mons[0];
            if (CampareResult(bindRole.hpPercent, hpPercent, campareOperation))
            {
                EnterExecute();
            }
        }
    }

    public override void EnableTrigger()
    {
        base.EnableTrigger();

        ZoneService.onActorDispareEvt += MonsDisp;
    }

    public override void DisableTrigger()
    {
        base.DisableTrigger();

        ZoneService.onActorDispareEvt -= MonsDisp;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        ZoneService.onActorDispareEvt -= MonsDisp;
    }

    private void MonsDisp(int id)
    {
        if (id == monsCfgId)
        {
            ExitsExecute();
        }
    }
}
