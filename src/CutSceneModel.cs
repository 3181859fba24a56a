/*
 * Cutscene config row filled from the named CSV columns: type, skip flag, scene name, a UI-hiding
 * flag and the minimum time before skipping is allowed.
 */
using UnityEngine;

/// <summary>
/// 过场动画的配置
/// </summary>
[CSVModel("conf_cli_story_cut_scene")]
public class CutSceneModel : ModelBase
{
    [ModelField("type")]
    public int type;

    [ModelField("skip")]
    public bool skip;

    [ModelField("scene_name")]
	public string sceneName;

	/// <summary>
	/// 是否进行全屏显示，对应CinematicCamera的aspectType == CameraAspectRatio.AspectType.NoAspectCrop
	/// </summary>
	[ModelField("no_showUI")]
	public bool noShowUI;

    /// <summary>
    /// 允许跳过过场的时间（最小时间，小于等于0是不允许跳过过场）
    /// </summary>
    [ModelField("show_skip_time")]
    public float showSkipTime;
}
