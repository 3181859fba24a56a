/*
 * Fills one row of the main field's member list from its bound GBMainFieldPlayerInfoModel, showing
 * name, kills, deaths and score as text, with selfGo marking the local player's own row.
 */
using UnityEngine;

public class GBMainFieldPlayerInfo : UIViewModelBase
{
    public LabelModel nameLab;
    public LabelModel killCountLab;
    public LabelModel deadCountLab;
    public LabelModel playerScoreLab;

    public GameObject selfGo;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GBMainFieldPlayerInfoModel model = liteDatumAs<GBMainFieldPlayerInfoModel>();
        if(model != null)
        {
            SetLabelData(nameLab, model.name);
            SetLabelData(killCountLab, model.killCount.ToString());
            SetLabelData(deadCountLab, model.deadCount.ToString());
            SetLabelData(playerScoreLab, model.playerScore.ToString());
            // string.Equals compares by value, so selfGo shows only on the row whose memberUid
            // matches the local player's uid and is hidden on every other row.
            SetGameObjectState(selfGo,string.Equals(ZoneObjectService.selfUid,model.memberUid));
        }
    }
}
