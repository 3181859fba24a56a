/*
 * Holds one career row from the client career config, with icon paths for each sex and size. After
 * loading, it splits the colon-separated sexes column into integers. getPlayerIcon picks an icon
 * path by sex and by big or small size.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_clientDef_CareerDef")]
public class CareerDef : ModelBase
{
	[ModelField("sub_type")]
	public int sub_type;
	
	// 白色图标字段
	[ModelField("white_icon")]
    public string whiteIcon;
	
	// 黄色图标字段
	[ModelField("yellow_icon")]
    public string yellowIcon;

	[ModelField("name_sprite")]
	public string NameSprite;

    /// <summary>
    /// Filled only in DoCfgLoaded from ori_sex, so "0:1" becomes [0, 1]; the list is empty until
    /// then.
    /// </summary>
    public List<int> sexes = new List<int>();
	[ModelField("sexes")]
	public string ori_sex;
	[ModelField("icon_m")]
	public string iconMale;
	[ModelField("icon_fm")]
	public string iconFemale;
	[ModelField("icon_m_s")]
	public string iconMaleS;
	[ModelField("icon_fm_s")]
	public string iconFemaleS;
	[ModelField("icon_role")]
	public string iconRole;
	[ModelField("icon_role_sel")]
	public string iconRoleSel;
	[ModelField("icon_on_head")]
	public string iconOnHead;
	[ModelField("marriage_prefab_path")]
	public string marriagePrefabPath;

	protected override void DoCfgLoaded ()
	{
        base.DoCfgLoaded();
        // Each colon-separated piece is converted, so a value with no colon gives a single entry.
        string[] list = ori_sex.Split(':');
        for (int i = 0; i < list.Length; i++)
        {
            sexes.Add(MathHelper.TransStrToInt(list[i]));
        }
	}
	
	public string getPlayerIcon (int sex, bool isBig = true)
	{
		// Sex 0 selects the male icons; any other value, such as 1, falls through to the female
		// icons.
		if (sex.Equals(0)) {
			return isBig ? iconMale : iconMaleS;
		} else {
			return isBig ? iconFemale : iconFemaleS;
		}
	}
}
