/*
 * Cutscene global action that turns on camera blur for the chosen layers when triggered and
 * cancels it when the action ends, both through CameraService.
 */
using UnityEngine;
using CinemaDirector;

/// <summary>
/// * 对中后景使用景深模糊
/// * Late：模糊的对象依赖CameraPos这个游戏对象移动，这个对象在DirectorCameraUpdate之后（Camera Update）移动。加载的时候，CinemaDirector会导入Plugin/CinemaDirector/Plugin/CameraScript/DirectorCameraUpdate这个并加到Update执行序列里
/// </summary>
[CutsceneItem("Camera", "Enable CameraBlur(Use)", CutsceneItemGenre.GlobalItem)]
public class CameraFuzzy : CinemaGlobalAction
{
    public LayerMask layer;

    public override void Trigger()
    {
        CameraService.UseCameraBlur(layer);
    }

    public override void End()
    {
        CameraService.CancelCameraBlur();
    }
}
