/*
 * Switches the function menu between its full and partial layouts through a toggle, and acts on
 * that toggle while a boss is targeted. Each selection change recomputes the boss state; if the
 * fragment is inactive at that moment, the dirty flag defers the work to the next DoEnable. inBoss
 * and manualClick together decide whether leaving the boss target should click the toggle back.
 */
using UnityEngine;

public class MainWin_FuncActivity : FragmentModel
{
    public UIPlayTween allTween;
    public UIPlayTween partTween;
    public ToggleModel toggle;
    public GameObject red;

    bool manualClick = false;
    bool inBoss = false;

    bool dirty = false;

    protected override void Awake()
    {
        base.Awake();
        ZoneService.onLastSelectedActorChangedEvts += OnLastSelectedActorChangedEvt;
        GameService.onEnterMapEvts += OnEnterMapEvts;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        if (!dirty) return;

        dirty = false;
        OnLastSelectedActorChangedEvt();
    }

    protected override void DoOnDestroy()
    {
        ZoneService.onLastSelectedActorChangedEvts -= OnLastSelectedActorChangedEvt;
        GameService.onEnterMapEvts -= OnEnterMapEvts;
        base.DoOnDestroy();
    }

    void OnBtnScaleClick(ButtonModel btn)
    {
        if (toggle != null)
        {
            if (toggle.value)
            {
                // With the toggle on, the partial tween's object is hidden and the full tween
                // plays forward; with it off the reverse happens, and the red marker shows only
                // while off.
                SetGameObjectState(partTween, false);
                if (allTween != null) allTween.Play(true);
            }
            else
            {
                SetGameObjectState(allTween, false);
                if (partTween != null) partTween.Play(true);
            }
            SetGameObjectState(red, !toggle.value);
        }
        // Records that the player changed the layout by hand during a boss target.
        if (inBoss && !manualClick) manualClick = true;
    }

    void OnEnterMapEvts()
    {
        if (GameService.currMap != null && GameService.currMap.showPartMenu && toggle.value) // 进场景默认打开
        {
            // On entering a map that asks for the partial menu, a toggle that is still on gets a
            // simulated click.
            toggle.SimulationClick(true);
        }
    }

    void OnLastSelectedActorChangedEvt()
    {
        if (toggle == null || gameObject == null) return;
        ActorModel targetActor = ZoneService.lastSelectedActor;

        if (!gameObject.activeInHierarchy) { dirty = true; return; }

        int targetObjectType = 0;
        int targetObjectSubType = 0;

        if (targetActor != null)
        {
            ZoneObject zo = ZoneObjectService.GetZoneObject(targetActor.uid, false);
            targetObjectType = zo != null && zo.cfg != null ? zo.cfg.objectType : 0;
            targetObjectSubType = zo != null && zo.cfg != null ? zo.cfg.subObjectType : 0;
        }

        // boss
        if (targetObjectType == 2 && targetObjectSubType == 1) // boss type
        {
            // Targeting a boss clears any earlier manual choice and simulates a toggle click if
            // the toggle is on.
            inBoss = true;
            manualClick = false;
            if (toggle.value) toggle.SimulationClick(true);
        }
        else if (inBoss)
        {
            // On leaving the boss, the toggle is clicked again if the player changed it by hand or
            // if it is off, and then boss mode ends.
            if (manualClick || !toggle.value) toggle.SimulationClick(true);
            inBoss = false;
        }
    }
}
