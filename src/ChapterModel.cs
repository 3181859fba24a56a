/*
 * Story chapter row whose fields are filled from the CSV columns named in the attributes.
 */
using UnityEngine;

/// <summary>
/// 章节配置
/// </summary>
[CSVModel("conf_cli_story_chapter")]
public class ChapterModel : ModelBase
{
    [ModelField("type")]
    public int type;

    [ModelField("skip")]
    public bool skip;

    [ModelField("prefab_name")]
	public string prefabName;
}
