/*
 * Shows an animated combat-power difference whenever the player's total score including pets
 * changes. Awake attaches one handler to the self object's datum events (only if that object
 * already exists), to pet data changes and to fighting-pet changes, and DoOnDestroy detaches them.
 * The first event only records a baseline score; each later event that finds a different score
 * shows the change view with the difference.
 */
using UnityEngine;

public class CommonTopWin : WindowModel
{
    public FightPowerChangeView mFightPowerChangeView;

    /// <summary>
    /// -1 means no baseline yet, so the first event stores the current score without showing
    /// anything.
    /// </summary>
    private int mOldScore = -1;

    protected override void Awake()
    {
        base.Awake();

        if (ZoneObjectService.SelfObject != null)
        {
            ZoneObjectService.SelfObject.onDatumChangeEvts += OnZoneObjectDatumChangeEvt;
        }
        PetService.mPetModelSet.onDataChangeEvts += OnZoneObjectDatumChangeEvt;
        PetService.OnFightingPetChangeEvts += OnZoneObjectDatumChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        if (ZoneObjectService.SelfObject != null)
        {
            ZoneObjectService.SelfObject.onDatumChangeEvts -= OnZoneObjectDatumChangeEvt;
        }
        PetService.mPetModelSet.onDataChangeEvts -= OnZoneObjectDatumChangeEvt;
        PetService.OnFightingPetChangeEvts -= OnZoneObjectDatumChangeEvt;
    }

    private void OnZoneObjectDatumChangeEvt()
    {
        if (mOldScore < 0)
        {
            mOldScore = ZoneObjectService.selfTotalScoreWithPet;

            return;
        }

        var vNewScore = ZoneObjectService.selfTotalScoreWithPet;
        if (mOldScore != vNewScore)
        {
            mFightPowerChangeView.gameObject.SetActive(true);
            // The difference is new minus old, e.g. 1200 to 1350 passes +150; the new score then
            // becomes the baseline for the next event.
            mFightPowerChangeView.SetFPChange(vNewScore - mOldScore);
            mOldScore = vNewScore;
        }
    }
}
