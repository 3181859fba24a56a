/*
 * A scene command read from "flash_cmd" JSON that runs the base execution step and then asks the
 * camera service for a flash with its mode, amount and time.
 */
using DG.Tweening;
using UnityEngine;

[JsonModel("flash_cmd")]
public class FlashCmd : SceneCmd
{
    [ModelField("mode")]
    public int mode = 0;
    [ModelField("amount")]
    public float amount = 1;
    [ModelField("time")]
    public float time = 1;

    protected override void DoExecute()
    {
        base.DoExecute();

        CameraService.Flash(mode, amount, time);
    }
}
