/*
 * Locally stored game settings. DoDatumChange pushes the fields out to the quality, music, screen
 * brightness, HUD, actor, assist and sound services, so changing a field has no effect on those
 * services until DoDatumChange runs.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// // 当前本地的设置
/// </summary>
[JsonModel("game_option")]
public class GameOption : LiteModelBase
{
    [ModelField("select_exclude_pet")]
    public bool selectExcludePet;
    [ModelField("show_debug")]
    public bool showDebug;
    #region 图像质量设置
    // 质量设置（直督/流畅）
    [ModelField("quality_lvl")]
    public int qualityLvl = (int)QLevelType.QLT_HIGH_LEVEL;
    // 多人上限
    [ModelField("user_count")]
    public int userCount = 10;
    // 分辨率
    [ModelField("resolution_lvl")]
    public int resolutionLvl = (int)QSsTye.QST_HIGH;
    // 纹理质量
    [ModelField("texture_detail_lvl")]
    public int textureDetailLvl = (int)GraphicsQuality.Graphics_VeryHigh;
    /// 开启雾效
    [ModelField("fog")]
    public bool fog = true;
    #endregion

    #region 声音设置
    [ModelField("play_music")]
    public bool playMusic = true;
    [ModelField("play_effect")]
    public bool playEffect = true;
    [ModelField("music_volume")]
    public float musicVolume = 0.2f;
    [ModelField("effect_volume")]
    public float effectVolume = 1f;
    #endregion

    #region 系统设置
    /// <summary>
    /// Unlike the fields around it, brightness has no ModelField attribute, and its -1 default is
    /// passed straight to SetScreenBrightness.
    /// </summary>
    public float brightness = -1;
    [ModelField("show_hud")]
    public bool showHud = true;
    [ModelField("show_actor")]
    public bool showActor = true;
    #endregion
    protected override void DoDatumChange()
    {
        QualityService.SetLevel(qualityLvl);
        QualityService.SetUserCount(userCount);
        QualityService.SetResolution(resolutionLvl);
        QualityService.SetDeviceQuality(textureDetailLvl);
        QualityService.SetFog(fog);

        // Music is muted when playMusic is false; sound effects follow playEffect at the end.
        BGMService.SetMute(!playMusic);

        ISDKInterface.instance.SetScreenBrightness(brightness);
		RoleModel.gShowDebug = showDebug;

        HUDService.SetHUDVisible(showHud);
        RoleService.SetActorVisible(showActor);

        AssistService.UpdateExcludeZoneObjectType((int)ObjectType.Pet, selectExcludePet);

        NGUITools.SetPlaySound(playEffect);
    }
}
