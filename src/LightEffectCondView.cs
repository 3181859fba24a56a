/*
 * Shows one unlock condition of a light effect, chosen by its type. Type 1 compares the player's
 * score of scoreType to scoreCount. Type 2 compares the equipment suit level to equipSuitLevel.
 * Type 3 checks whether a given fashion is owned. The progress label uses the valid or invalid
 * text id with the current and required values. The invalid button shows only when the condition
 * is unmet and it has commands to run.
 */
using System.Collections.Generic;

using UnityEngine;

public class LightEffectCondView : UIViewModelBase
{
    public LabelModel lblDesc;
    public LabelModel lblNumber;
    public GameObject goValid;
    public GameObject goInvalid;
    public int condValidTxtId = 250024;
    public int condInvalidTxtId = 250025;
    BaseCmdExecutor mExecutor;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var lightConditionModel = datum as LightEffectLevelModel;
        if (lightConditionModel == null)
        {
            // With no condition, the labels are cleared and goValid is hidden; goInvalid is not
            // touched.
            lblDesc.SetText((TextModel)null);
            lblNumber.SetText((TextModel)null);
            goValid.SetActive(false);
        }
        else
        {
            switch (lightConditionModel.type)
            {
                // Example: a score of 800 against 1000 shows the invalid text with 800 and 1000,
                // hides goValid and shows goInvalid if invalidCmds is non-empty. A missing self
                // object counts as score 0.
                case 1:
                    var curScore = ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.GetScoreByType(lightConditionModel.scoreType) : 0;
                    var validCondition = curScore >= lightConditionModel.scoreCount;
                    var curNumTxtId = validCondition ? condValidTxtId : condInvalidTxtId;
                    lblDesc.SetText(lightConditionModel.descId, (List<object>)null);
                    lblNumber.SetText(curNumTxtId, curScore, lightConditionModel.scoreCount);
                    goValid.SetActive(validCondition);
                    SetGameObjectState(goInvalid, !validCondition && lightConditionModel.invalidCmds != null && lightConditionModel.invalidCmds.Count > 0);
                    break;
                case 2:
                    var curEquipLevel = EquipmentService.GetSuitLevel();
                    var equipValid = curEquipLevel >= lightConditionModel.equipSuitLevel;
                    var equipNumTxtId = equipValid ? condValidTxtId : condInvalidTxtId;
                    lblDesc.SetText(lightConditionModel.descId, (List<object>)null);
                    lblNumber.SetText(equipNumTxtId, curEquipLevel, lightConditionModel.equipSuitLevel);
                    goValid.SetActive(equipValid);
                    SetGameObjectState(goInvalid, !equipValid && lightConditionModel.invalidCmds != null && lightConditionModel.invalidCmds.Count > 0);
                    break;
                // Owning the fashion shows 1 of 1, and not owning it shows 0 of 1. The description
                // takes the fashion's name.
                case 3:
                    var costFashion = SetService.FindElseCreateFashionModel(lightConditionModel.costFashionId, lightConditionModel.costFashionId);
                    lblDesc.SetText(lightConditionModel.descId, costFashion.nameText.finalText);
                    if (costFashion.valid)
                    {
                        lblNumber.SetText(condValidTxtId, 1, 1);
                        goValid.SetActive(true);
                        SetGameObjectState(goInvalid, false);
                    }
                    else
                    {
                        lblNumber.SetText(condInvalidTxtId, 0, 1);
                        goValid.SetActive(false);
                        SetGameObjectState(goInvalid, lightConditionModel.invalidCmds != null && lightConditionModel.invalidCmds.Count > 0);
                    }
                    // Any other type value leaves the view as it was.
                    break;
            }
        }
    }


    /// <summary>
    /// 执行命令
    /// </summary>
    void OnClickInvalidBtn()
    {
        var lightConditionModel = datum as LightEffectLevelModel;
        if (lightConditionModel != null)
        {
            // Any earlier parallel run is removed before the new executor is started and stored,
            // so at most one run is tracked.
            CmdService.RemoveParallelCmdExecutor(mExecutor);
            mExecutor = CmdService.ExecuteParallelCmds(lightConditionModel.invalidCmds, null, null);
        }
    }
}
