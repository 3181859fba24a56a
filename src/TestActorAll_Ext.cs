/*
 * Draws an immediate-mode GUI area at (100,100), 200 by 200 pixels. Its buttons level up the
 * controlled role, apply a default camera config or one with dir 135, and toggle a gray camera
 * effect. mGray records whether the effect is currently on.
 */
using UnityEngine;

public class TestActorAll_Ext : MonoBehaviour
{
    bool mGray;
    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(100, 100, 200, 200));
        if (GUILayout.Button("Level Up"))
        {
            ZoneService.ctrlledRole.LevelUp();
        }
        if (GUILayout.Button("9"))
        {
            CameraCfg cfg = new CameraCfg();
            ZoneService.UpdateSceneCfg(cfg);
        }
        if (GUILayout.Button("10"))
        {
            CameraCfg cfg = new CameraCfg();
            cfg.dir = 135;
            ZoneService.UpdateSceneCfg(cfg);
        }
        if (GUILayout.Button("Gray"))
        {
            mGray = !mGray;
            if(mGray){
                CameraService.UseCameraGray(0.5f); 
            }else{
                CameraService.CancelCameraGray(0.5f); 
            }
        }
        GUILayout.EndArea();
    }
}
