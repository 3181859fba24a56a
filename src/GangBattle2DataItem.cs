using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One place (pos) of the guild battle bracket: the guild there, its server, and whether it won its
/// first fight.
/// </summary>
public class GangBattle2DataItem : UIViewModelBase
{
    public int pos;
    public LabelModel nameLab;
    public LabelModel serverLab;
    public GameObject winGo;
    public GameObject loseGo;

    /// <summary>
    /// Shows the guild of this place among list, or an empty place.
    /// </summary>
    public void GetData(List<GangBattle2DataModel> list)
    {
        GangBattle2DataModel model = list != null ? list.Find(x => x.pos == pos) : null;
        datum = model;
        SetLabelData(nameLab, model != null ? model.gangName : string.Empty);
        SetLabelData(serverLab, model != null ? model.serverName : string.Empty);
        SetGameObjectState(winGo, model != null && model.winType == 1);
        SetGameObjectState(loseGo, model != null && model.winType == 2);
    }
}
