using UnityEngine;

/// <summary>
/// Sets the names (text ids) and member counts of the two camps shown by the camp widget
/// widgetId of the battlefield camp window.
/// </summary>
public class CampNameCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public int campNameId1;
    [ModelFieldUniqAttribute(2)]
    public int campNameId2;
    [ModelFieldUniqAttribute(3)]
    public int campCount1;
    [ModelFieldUniqAttribute(4)]
    public int campCount2;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.SetCampName(this);
    }
}
