/*
 * Base for moving commands: DoInit saves the local position, rotation and scale, and DoReset puts
 * them back so each run starts from the same pose.
 */
using UnityEngine;

/// <summary>
/// * 某些特效动态位移类型
/// * 
/// * 施工图纸：-
/// </summary>
public class ParticlesMoveCmd : ParticlesCmd
{
    protected Vector3 mPos = Vector3.zero;
    protected Quaternion mRot = Quaternion.identity;
    protected Vector3 mScale = Vector3.one;

    protected override void DoInit()
    {
        base.DoInit();
        mPos = transform.localPosition;
        mRot = transform.localRotation;
        mScale = transform.localScale;
    }

    protected override void DoReset()
    {
        base.DoReset();
        transform.localPosition = mPos;
        transform.localRotation = mRot;
        transform.localScale = mScale;
    }
}
