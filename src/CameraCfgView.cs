/*
 * Applies cfg to the zone and sets the map flip on Start, but only when the local camp equals
 * mainRoleCamp; the context menu can apply it again in the editor.
 */
using UnityEngine;

public class CameraCfgView : MonoBehaviour
{
    public int mainRoleCamp;
    public bool flipMap = false;
    public CameraCfg cfg;

    private void Start()
    {
        InstallCfg();
    }

    [ContextMenu("InstallCfg")]
    private void InstallCfg()
    {
        if (ZoneObjectService.selfCamp != mainRoleCamp)
        {
            return;
        }

        ZoneService.UpdateSceneCfg(cfg);
        Singleton<MapService>.instance.CurMap.SetMapFlip(flipMap);
    }
}
