/*
 * Shows one formation eye in one of three states: a placed pet with its name in quality color,
 * power percentages and score; an add button when the eye is unlocked and empty; or a lock with
 * the required level. Selection is driven by the toggle's onChange, which reports the eye to the
 * parent fragment as OnClickEyeItem. The add button opens the add-pet window with the eye's cfgId
 * as eyeId. The drop button asks the server to clear the eye and, on success, updates the pet and
 * marks the pet, eye and formation sets dirty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Pet_PetFormationEyeItem : UIViewModelBase
{
    public GameObject havePetGo;
    public GameObject addPetGo;
    public GameObject lockGo;
    public Package_PropItem propPre;
    public LabelModel nameLab;
    public LabelModel percentLab;
    public LabelModel scoreLab;
    public UIEffectModel exclusiveEffect;
    public LabelModel lockLab;
    public ButtonModel dropBtn;
    public UIToggle toggle;
    QualityFrame mFrame;
    ColorDef color;
    TextModel rankText;
    PetFormationEyeModel eyeModel;

    [SerializeField]
    private int normalTextID = 240144;
    [SerializeField]
    private int unlockTextId = 240145;           //fmt[等级]
    [SerializeField]
    private int percentTextId = 240146;
    [SerializeField]
    private int scoreTextId = 240147;
    
    protected override void Awake()
    {
        base.Awake();
        if(toggle == null)
        {
            toggle = GetComponent<UIToggle>();
        }
        if(toggle != null)
        {
            EventDelegate.Add(toggle.onChange, OnToggleChange);
        }
        propPre.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_NOSHOW_TAG;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (toggle != null)
        {
            EventDelegate.Remove(toggle.onChange, OnToggleChange);
        }
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        eyeModel = datum as PetFormationEyeModel;
        SetAPIViewDatum(eyeModel != null ? eyeModel : null);
        if (eyeModel != null)
        {
            var pet = eyeModel.pet;
            if (pet != null)
            {
                SetViewDatum(propPre, pet);
                SetLabelData(nameLab, pet.nameText);
                //品质颜色
                Color c = pet.QuaDef != null ? pet.QuaDef.quaColor : Color.white;
                SetLabelColor(nameLab, c);
                // The second value is the exclusive bonus only when the eye is exclusive;
                // otherwise 0 is shown in its place.
                SetLabelData(percentLab, percentTextId, new List<object>() {eyeModel.curNormalPowerCal, eyeModel.isExclusive ? eyeModel.curExclusivePowerCal : 0 });
                SetLabelData(scoreLab, scoreTextId, new List<object>() { eyeModel.fightingScore });
            }
            
            if (!eyeModel.unlock)
            {
                SetLabelData(lockLab, unlockTextId, new List<object>() { eyeModel.openLv });
            }
            
        }

        
        // With no eye model both flags are false, so only the lock object is shown.
        bool unlock = eyeModel != null && eyeModel.unlock;  //加锁
        bool hasPet = eyeModel != null && eyeModel.hasPet;  //是否放了宠物
        SetGameObjectState(havePetGo, hasPet);
        SetGameObjectState(addPetGo, unlock && !hasPet);     //可添加并且没添加
        SetGameObjectState(lockGo, !unlock);
        SetGameObjectState(dropBtn, hasPet);
        SetUIEffectState(exclusiveEffect, eyeModel != null && eyeModel.isExclusive);
        // Runs after every redraw, so an item whose toggle is already on reports its eye again.
        OnToggleChange();
    }

    //由于toggle 可能正好是默认选中，隐藏和显示时，OnClick不执行，所以，直接使用onChange监听value,再监听value时，其他控件状态改变，注意注意重入
    void OnToggleChange()
    {
        if (toggle != null && toggle.value == true)
        {
            NotifyFragment("OnClickEyeItem", datum);
        }
    }

    //控件事件
    void OnClickOpenAddPetWin(ButtonModel btn)
    {
        var intent = new Intent(null, Singleton<UIDefCfg>.instance.petFormationAddWinId);
        // 0 is sent when there is no eye model, and the add-pet window then sends nothing.
        intent.SetValue("eyeId", eyeModel != null ? eyeModel.cfgId : 0);
        var UI = UIService.OpenWindow(intent);
        if (UI != null)
        {
            UI.datum = this.datum;
        }
    }

    void OnClickDropPetBtn(ButtonModel btn)
    {
        eyeModel = datum as PetFormationEyeModel;
        if (eyeModel == null || !eyeModel.hasPet)
        {
            return;
        }
        // The uid is read before the request, so the callback can still find the pet by it after
        // the eye is cleared.
        var petUid = eyeModel.pet.uid;
        // An empty pet uid is sent for this eye to take its pet out.
        GameFacade.QuestSetFormationEyePet(eyeModel.cfgId, string.Empty, delegate(Sproto.SprotoTypeBase rsp)
            {
                var r = rsp as GameSprotoType.game_c2s_set_fomation_eye_pet.response;
                if (r.errno.Equals(0))
                {
                    var petModel = PetService.mPetModelSet.GetModel(petUid);
                    if (petModel != null)
                    {
                        petModel.isInEye = false;
                        petModel.NotifyDatumChange();
                    }
                    PetService.GetTopScoreNoFightPet();
                    PetService.mPetModelSet.SetDirty();
                    SetService.gPetFormationEyeModelSet.SetDirty();
                    SetService.gPetFormationModelSet.SetDirty();
                }
            });
    }

    void OnPropClick() //PetProp发出的点击事件 //prop不包含选中功能
    {
        SimulationClick(true);//选中宠物
    }

    private static int gQualityType = 0;
}
