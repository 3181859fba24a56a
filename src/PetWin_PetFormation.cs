/*
 * Shows pet formations: picking a formation loads its eye configs, sorted by cfgId, into the fixed
 * eye item views and clicks the first one, whose datum then feeds the right-hand part. The
 * formation score and attribute list come from PetService and are redrawn on every view update and
 * whenever the formation model set reports a datum change. On enable it links itself to the PetWin
 * window as that window's formation fragment and hides the shared left widget.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetWin_PetFormation : FragmentModel
{
    [SerializeField]
    int descBtnId = 240155;
    public PetWin_LeftWidget leftWidget;
    public List<Pet_PetFormationEyeItem> eyeList;
    public NumChangeView score;
    public AdapterBase attrAdapter;
    public Pet_PetFormation_FormationAdapter formationAdapter;
    public Pet_PetFormation_RightPart rightPart;
    public UISprite centerIcon;

    protected override void Awake()
    {
        base.Awake();
        // Subscribed in Awake and removed in DoOnDestroy, so these handlers stay live while the
        // fragment is disabled.
        SetService.gPetFormationModelSet.onDatumChangeEvts += RefreshScore;
        ZoneObjectService.OnSelfLvChangeEvt += RefreshListData;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gPetFormationModelSet.onDatumChangeEvts -= RefreshScore;
        ZoneObjectService.OnSelfLvChangeEvt -= RefreshListData;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        var win = UIService.FindWindow(9150000) as PetWin;
        if (win != null)
        {
            leftWidget = win.petWin_left;
            win.formation = this;
            SetViewDatum(win.formation, win.tempPet);
        }
        if (leftWidget != null)
        {
            leftWidget.gameObject.SetActive(false);
        }
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        RefreshScore();
    }

    void OnClickFormationItem(PetFormationModel formation)
    {
        if (formation != null)
        {
            // The eyes field keeps this filtered, sorted list so a later self level change can
            // reapply it through RefreshListData.
            eyes = SetService.gPetFormationEyeModelSet.FindAllModel(x => x.formationId.Equals(formation.cfgId));
            eyes.Sort((l, r) => l.cfgId.CompareTo(r.cfgId));
            RefreshListData();
            UIService.SetIcon(centerIcon, formation.icon);
        }
    }

    void OnClickEyeItem(ModelBase eye)
    {
        if (eye != null)
        {
            rightPart.datum = eye;
        }
    }

    List<PetFormationEyeModel> eyes;
    void OnClickDescBtn(ButtonModel btn)
    {
        UIDefWinService.ShowRuleDescPop(descBtnId, btn.gameObject, RuleDescPopWin.ShowPos.Left_Bottom_to_Bottom);
    }

    public void OnWinClose()
    {
        formationAdapter.ResetParam();
        formationAdapter.SimulationClickSel();
        if (eyeList != null && eyeList[0] != null)
        {
            eyeList[0].SimulationClick();
        }
    }

    void RefreshScore()
    {
        score.SetParam(PetService.formationScore);
        attrAdapter.SetLiteData(PetService.formationAttrs.ConvertAll<LiteModelBase>(x => x));
    }

    void RefreshListData()
    {
        if (eyes != null)
        {
            // Pairs each eye item view with the eye at the same index of the sorted list; the
            // first view is then clicked so the right part shows the lowest cfgId eye.
            for (int i = 0; i < eyeList.Count; i++)
            {
                SetViewDatum(eyeList[i], eyes[i]);
            }
            if (eyeList[0] != null)
            {
                eyeList[0].SimulationClick();
            }
        }
    }
}
