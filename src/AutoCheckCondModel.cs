/*
 * Loads a configured list of conditions from a parameter string and reports whether any of them
 * holds; callers can also attach a parent or lite parent model to every loaded condition.
 */
using System.Collections.Generic;
using GameSprotoType;

[CSVModel("conf_cli_auto_check_auto_check")]
public class AutoCheckCondModel : ModelBase
{
    [ModelField("check_cmd_list")]
    public string checkCondStr;
    private List<ConditionModelBase> mCheckCondList;
    [ModelField("common_desc")]
    public int commonDescId;
    public bool openState=true;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The condition list is parsed only here, so until the config has loaded mCheckCondList
        // stays null and CheckMeetCond returns false.
        mCheckCondList = ParamCfgsLoader.LoadList<ConditionModelBase>(checkCondStr);
    }

    public void SetCheckState(bool state)
    {
        openState = state;
    }

    public bool CheckMeetCond()
    {
        if (mCheckCondList != null)
        {
            for (int i = 0, len = mCheckCondList.Count; i < len; i++)
            {
                // Stops at the first condition whose Execute returns true, so later conditions are
                // not run; an empty list gives false.
                if (mCheckCondList[i].Execute()) return true;
            }
        }
        return false;
    }

    public void SetParent(ModelBase parent)
    {
        if (mCheckCondList != null && mCheckCondList.Count > 0)
        {
            for (int i = 0, len = mCheckCondList.Count; i < len; i++)
            {
                mCheckCondList[i].parent = parent;
            }
        }
    }

    public void SetLiteParent(LiteModelBase liteParent)
    {
        if (mCheckCondList != null && mCheckCondList.Count > 0)
        {
            for (int i = 0, len = mCheckCondList.Count; i < len; i++)
            {
                mCheckCondList[i].liteParent = liteParent;
            }
        }
    }
}
