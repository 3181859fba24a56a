/*
 * A "motionBlur_cmd" scene command that runs the base step and then forwards its amount, delay and
 * outTime fields to the camera service's motion blur.
 */
using DG.Tweening;
using UnityEngine;

[JsonModel("motionBlur_cmd")]
public class MotionBlurCmd : SceneCmd
{
    [ModelField("amount")]
    public float amount = 0.6f;
    [ModelField("delay")]
    public float delay = 0.5f;
    [ModelField("outTime")]
    public float outTime = 0.2f;

    protected override void DoExecute()
    {
        base.DoExecute();

        CameraService.MotionBlur(amount, delay, outTime);
    }
}
