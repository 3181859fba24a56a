/*
 * Answer display state; none is 0, so unset fields start as none.
 */
using UnityEngine;
using GameSprotoType;

public enum ShowAnswerSate
{
    none,
    right,
    error
}
