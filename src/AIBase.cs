/*
 * Base for movement scripts: Awake records the starting position and whether movement includes
 * height.
 */
using UnityEngine;

public class AIBase : MonoBehaviour
{
    public MoveType mMoveType;
    protected bool considerY = false;
    protected Vector3 originalPos = Vector3.zero;

    protected void Awake()
    {
        this.originalPos = transform.position;
        considerY = mMoveType.Equals(MoveType.Sky);
    }

}
