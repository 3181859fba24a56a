using UnityEngine;

/// <summary>
/// 过场动画2的配置
/// </summary>
[CSVModel("conf_cli_story_cut_scene2")]
public class CutScene2Model : LiteModel
{
	/// <summary>
	/// 战斗场景地图ID
	/// </summary>
	[ModelField("map_id")]
	public int mapId;

	/// <summary>
	/// 过场Prefab路径
	/// </summary>
	[ModelField("prefab_path")]
	public string prefabPath;
}
