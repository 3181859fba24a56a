/*
 * Holds one line of the current map from the server's map list and classifies its load from
 * player_count over max_player.
 */
using UnityEngine;
using GameSprotoType;

[InstModel("", typeof(string), true)]
public class LineMapModel : ModelBase {

    public int line_id;

    public string map_uid;

    public int player_count;

    public int max_player;

    public float playerPercent
    {
        get {
            // Float division: with max_player 0, a count of 0 gives NaN, which fails every
            // threshold and stays idling, and a positive count gives infinity, which is full.
            return player_count / (float)max_player;
        }
    }

    public enum State
    {
        idling,
        crowding,
        busy,
        full
    }

    /// <summary>
    /// State is recomputed on every SetData, so it follows each server update.
    /// </summary>
    public void SetData(map_info info)
    {
        line_id = (int)info.map_no;
        map_uid = info.map_uid;
        player_count = (int)info.player_count;
        max_player = (int)info.max_player;

        UpdateState();
    }

    public State myState;

    public void UpdateState(){
        float percent = this.playerPercent;

        // Checked from the top: at least 1 is full, at least 0.75 busy, at least 0.5 crowding,
        // else idling; for example, 60 of 80 is 0.75, so busy.
        myState = State.idling;
        if (percent >= 1f)
        {
            myState = State.full;
        }else if (percent >= 0.75f)
        {
            myState = State.busy;
        }else if (percent >= 0.5f)
        {
            myState = State.crowding;
        }
    }
}   
