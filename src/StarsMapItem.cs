/*
 * List item for one star map. It shows the map name, remaining count, tier text and level
 * requirement. The goto button and click collider are enabled only when the player's level reaches
 * needLevel; otherwise the requirement label is shown. A click forwards its StarsModel to the
 * parent window as "OnClickGotoBtn", the name of the handler in StarsComeDownWin.
 */
using System.Collections.Generic;
using UnityEngine;

public class StarsMapItem : UIViewModelBase
{
    public LabelModel manName_Lab;
    public LabelModel remainCount_Lab;
    public LabelModel starLevel_Lab;
    public ButtonModel gotoBtn;
    public LabelModel needLevel_lab;
    public BoxCollider box;
    int levelStr;
    /// <summary>
    /// Maps starLevel 0, 1 and 2 to text ids. It is filled once in Awake.
    /// </summary>
    public Dictionary<int, int> Dic_StarLevel = new Dictionary<int, int>();

    protected override void Awake()
    {
        base.Awake();
        Dic_StarLevel.Add(0, 270607);
        Dic_StarLevel.Add(1, 270608);
        Dic_StarLevel.Add(2, 270609);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        StarsModel smodel = this.liteDatumAs<StarsModel>();
        if (smodel == null)
            return;
        SetLabelData(manName_Lab, smodel.mapName);
        SetLabelData(remainCount_Lab, new List<object> { smodel.remainCount });
        // levelStr receives the text id. A starLevel outside 0 to 2 shows an empty string.
        SetLabelData(starLevel_Lab, Dic_StarLevel.TryGetValue(smodel.starLevel,out levelStr) ? TextService.GetTextModelFinalText(levelStr) : string.Empty);
        SetLabelData(needLevel_lab,new List<object>{ smodel.needLevel});
        SetGameObjectState(gotoBtn, ZoneObjectService.selfLevel >= smodel.needLevel);
        SetGameObjectState(needLevel_lab, ZoneObjectService.selfLevel < smodel.needLevel);
        // Disabling the collider at a low level also blocks OnClick, matching the hidden goto
        // button.
        box.enabled = ZoneObjectService.selfLevel >= smodel.needLevel ? true : false;
    }

    protected override void OnClick()
    {
        base.OnClick();
        StarsModel smodel = this.liteDatumAs<StarsModel>();
        if (smodel == null)
            return;
        NotifyParentWin("OnClickGotoBtn", smodel);
    }
}
