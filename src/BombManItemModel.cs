/*
 * Copies one terrorist_info entry from the server into plain fields, casting its numbers to int,
 * then notifies observers of the change.
 */
using UnityEngine;

public class BombManItemModel : LiteModelBase
{
    public string uid;
    public int rank;
    public string name;
    public int career;
    public int bombCount;
    public void SetByNet(GameS2CSprotoType.terrorist_info info)
    {
        uid = info.role_uid;
        rank = (int)info.rank;
        name = info.player_name;
        career = (int)info.player_career;
        bombCount = (int)info.count;
        NotifyDatumChange();
    }
}
