/*
 * A "shake2_cmd" scene command that passes power, freq, range and start, which defaults to pi/4,
 * to the camera service's Shake2.
 */
using System;
using DG.Tweening;
using UnityEngine;

[JsonModel("shake2_cmd")]
public class Shake2Cmd : SceneCmd
{
    [ModelField("power")]
    public float power = 1f;
    [ModelField("freq")]
    public float freq = 1f;
    [ModelField("range")]
    public float range = 1f;
    [ModelField("start")]
    public float start = (float)Math.PI / 4f;

    protected override void DoExecute()
    {
        base.DoExecute();
        CameraService.Shake2(power, freq, range, start);
    }
}
