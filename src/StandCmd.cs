/*
 * Move command of stand type that carries a reset flag, a position and a rotation.
 */
using UnityEngine;

public class StandCmd : BaseMoveCmd
{
    public bool reset;
    public Vector3 pos;
    public Quaternion rot;

    public StandCmd()
    {
        moveType = MoveType.stand;
    }
}
