/*
 * Chapter row holding two integer fields read from named CSV columns.
 */
using UnityEngine;

/// <summary>
/// 章节配置
/// </summary>
[CSVModel("conf_cli_story_chapter_new")]
public class ChapterNewModel : LiteModel
{
	[ModelField("chapter_name")]
	public int	chapterName;

	[ModelField("end_desc")]
	public int	endDesc;
}
