/*
 * A "lighting_cmd" scene command that runs the base step and then passes its time, amount and
 * color fields to the camera service's lighting effect.
 */
using DG.Tweening;
using UnityEngine;

[JsonModel("lighting_cmd")]
public class LightingCmd : SceneCmd
{
    [ModelField("time")]
    public float time = 0.3f;
    [ModelField("amount")]
    public float amount = 0.3f;
    [ModelField("color")]
    public Color color = new Color(0.086f, 0.153f, 0.353f);

    protected override void DoExecute()
    {
        base.DoExecute();
        CameraService.Lighting(time, amount, color);
    }
}
