/*
 * Base MonoBehaviour for test scenes. Start runs as a coroutine that waits four frames, sets
 * ActorNetC2S.gLocal and then calls the DoStart hook. OnGUI opens an area below the top 30 pixels,
 * in which subclasses draw through OnCustGUI. CreateMainActor builds a role through ZoneService
 * and registers it as both the self actor and the controlled actor.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TestBase : MonoBehaviour
{
    // Use this for initialization
    IEnumerator Start()
    {
        yield return 1;
        yield return 1;
        yield return 1;
        yield return 1;
        ActorNetC2S.gLocal = true;
        DoStart();
    }

    protected virtual void DoStart() { }

    public RoleModel CreateMainActor()
    {
        var actor = ZoneService.CreateActor("011", 1, false);
        var role = actor.role;
        role.Born(new Vector3(-3, 0, 0), 0);
        ZoneService.SetSelfActor(actor);
        ZoneService.SetCtrllerActor(actor);

        var actcfg = new ActorCareerDef();
        actcfg.cfgDefPath = @"Player/shushan_nv";
        role.ChangeCareer(actcfg, false);
        role.ChangeSingleView("bone", false);
        role.ChangeMoveSpeed(5.0f, 2.0f);

        actor.SetPreview(true);

        var ctm = actor.ctrlledActor.gameObject.AddComponent<CtrlledActorTestModel>();
        ctm.datum = actor;

        return role;
    }
    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(0, 30, (float)Screen.width, (float)(Screen.height - 30)));
        OnCustGUI();
        GUILayout.EndArea();
    }
    protected virtual void OnCustGUI()
    {
    }
}
