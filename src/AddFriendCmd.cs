/*
 * Sends a friend request for targetGuid through the friend service when the command executes.
 */
using UnityEngine;

[ModelUniq(742)]
public class AddFriendCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public string targetGuid;

    protected override void DoExecute()
    {
        FriendService.instance.AddFriendToSer(targetGuid);
    }
}
