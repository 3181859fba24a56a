/*
 * Shows the player's group member count, hidden when not in a group, filled once in Awake and
 * again on each group data change.
 */
using GameS2CSprotoType;
using UnityEngine;

public class MainWin_FreshTeamNum : MonoBehaviour
{
    //人数
    public LabelModel teamNumLab;
    
    void Awake()
    {
        OnGroupDataChangeEvts();
        Singleton<GroupService>.instance.OnGroupDataChangeEvts += OnGroupDataChangeEvts; 
    }

    void OnDestroy()
    {
        Singleton<GroupService>.instance.OnGroupDataChangeEvts -= OnGroupDataChangeEvts; 
    }

    void OnGroupDataChangeEvts()
    {
        SetMemberData();
    }

    void SetMemberData()
    {
        // The label is optional; with none assigned every refresh does nothing.
        if ( null != teamNumLab )
        {
            teamNumLab.gameObject.SetActive( Singleton<GroupService>.instance.isInGroup() );
            // A null group shows 0 instead of reading a member count.
            teamNumLab.SetTextByStr( ( Singleton<GroupService>.instance.myGroup != null ? Singleton<GroupService>.instance.myGroup.GroupMemberCount : 0 ).ToString() );
        }
    }
}
