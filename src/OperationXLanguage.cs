/*
 * Builds the key "key:firstArg", or "key:0" when the task has no args, and parses it through the
 * formatter chosen by type. Any other type value leaves the label unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

public class OperationXLanguage : OperationTargetBaseView
{
    public LabelModel xLab;
    public string key;
    public OperationXlanguageType type;

    private OperationTaskModel mOperationTaskModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mOperationTaskModel = datumAs<OperationTaskModel>();

        if (mOperationTaskModel == null) return;

        string temp = key + ":" + (mOperationTaskModel.args != null && mOperationTaskModel.args.Count > 0 ? mOperationTaskModel.args[0] : (object)0);
        switch (type)
        {
            case OperationXlanguageType.cfgId:
                SetLabelData(xLab, new List<object>() { UtilityService.Fmt.ParseXString(temp) });
                break;
            case OperationXlanguageType.header:
                SetLabelData(xLab, new List<object>() { UtilityService.Fmt.ParseXStringByHeader(temp) });
                break;
        }
    }
}
