/*
 * Holds the bomb sign-up time and status sent by the server; any nonzero status counts as being in
 * a match, and SetByNet notifies observers even when the request is null.
 */
using UnityEngine;

public class BombManModel : ModelBase
{
    public long signTime;
    public int status;
    public bool isInMatch {get{return !(status == 0);}}
	public void SetByNet(GameS2CSprotoType.game_s2c_bomb_sign_status.request request)
    {
        if (request != null)
        {
            signTime = request.sign_time;
            status = (int)request.status;
        }
        NotifyDatumChange();
    }

    public void Init()
    {
        signTime = 0;
        status = 0;
    }
}
