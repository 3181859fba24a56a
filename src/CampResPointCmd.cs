using UnityEngine;

/// <summary>
/// Sets how far the resource point resPointUid (the NPC npcId) is taken: curValue out of
/// totalValue, with midValue as the neutral mark. A later command for the same point replaces it.
/// </summary>
public class CampResPointCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public string resPointUid;
    [ModelFieldUniqAttribute(2)]
    public int npcId;
    [ModelFieldUniqAttribute(3)]
    public int totalValue;
    [ModelFieldUniqAttribute(4)]
    public int midValue;
    [ModelFieldUniqAttribute(5)]
    public int curValue;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.SetResPoint(this);
    }
}
