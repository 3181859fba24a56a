/*
 * Entry in the map's NPC list that shows the NPC's name; a click auto-moves the player to it
 * unless team following is on.
 */
using UnityEngine;

public class MapNPCItem : UIViewModelBase
{
    public LabelModel nameLabel;
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var map = this.liteDatumAs<MapCfgWaveObjectModel>();
        if (map == null)
            return;
        
        nameLabel.SetText(map.nameTextId);
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (GroupService.teamFollowing)
        {
            GroupService.FollowForbidenHint();
            return;
        }
        var map = this.liteDatumAs<MapCfgWaveObjectModel>();
        Vector3 targetPos = map.pos;
        AssistService.SetAutoMove(true);
        // The stored position is divided by 100 before moving; for example, (2500, 0, 800) becomes
        // (25, 0, 8).
        AssistService.MoveTo(targetPos/100f , 1.5f);
    }
}
