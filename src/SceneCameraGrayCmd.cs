/*
 * A "camera_gray_cmd" scene command that turns the camera grey when executed and cancels the grey
 * when unexecuted, passing 0.5 both times.
 */
using DG.Tweening;
using UnityEngine;

[JsonModel("camera_gray_cmd")]
public class SceneCameraGrayCmd : SceneCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        CameraService.UseCameraGray(0.5f);
    }

    protected override void DoUnexecute()
    {
        CameraService.CancelCameraGray(0.5f);
    }
}
