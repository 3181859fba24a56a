/*
 * Scene resource settings published as a static instance on Awake and cleared on destroy. The
 * first Light found on this object or its children becomes the main light. A directional light
 * means day and any other light type means night, while no light means day.
 */
using UnityEngine;

/// <summary>
/// 场景配置
/// </summary>
public class SceneResConfig : MonoBehaviour
{
    public CameraCfg cameraDefCfg;
    public SceneModel.SceneTimeType sceneTimeType;
    public Light mainLight;

    public static SceneResConfig instance { get; private set; } 
    private void Awake()
    {
        instance = this;
        var light = gameObject.GetComponentInChildren<Light>();
        if (light != null)
        {
            this.mainLight = light;
            switch (light.type)
            {
                case LightType.Directional:
                    // Only a directional main light has its culling mask overwritten, with 6144.
                    mainLight.cullingMask = 6144;
                    this.sceneTimeType = SceneModel.SceneTimeType.day;
                    break;
                default:
                    this.sceneTimeType = SceneModel.SceneTimeType.night;
                    break;
            }
        }
        else
        {
            this.mainLight = null;
            this.sceneTimeType = SceneModel.SceneTimeType.day;
        }

    }

    private void OnDestroy()
    {
        instance = null;
    }

    void UseDefaultCfg() { }
}
