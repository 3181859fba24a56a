/*
 * Shift commands carry a target type, an offset and a destination. TransCmd is the shift whose
 * MoveType is trans.
 */
using DG.Tweening;
using UnityEngine;

public class ShiftBaseCmd : BaseMoveCmd
{
    public enum TargetType
    {
        self,
        target,
    }

    public TargetType targetType;
    public float offset;
    public Vector3 destPos;
}

public class TransCmd : ShiftBaseCmd
{
    public TransCmd()
    {
        moveType = MoveType.trans;
    }
}
