/*
 * A "shake_cmd" scene command that passes power, freq, range and start, which defaults to 0, to
 * the camera service's Shake.
 */
using UnityEngine;

[JsonModel("shake_cmd")]
public class ShakeCmd : SceneCmd
{
    [ModelField("start")]
    public float start = 0;
    [ModelField("power")]
    public float power = 1;
    [ModelField("freq")]
    public float freq = 1;
    [ModelField("range")]
    public float range = 1;

    protected override void DoExecute()
    {
        base.DoExecute();

        CameraService.Shake(power, freq, range, start);
    }
}
