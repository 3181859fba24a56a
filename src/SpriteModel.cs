/*
 * Sprite config row; once its config loads, it hands the prefab name to the attached view, if
 * there is one.
 */
using UnityEngine;

/// <summary>
/// 精灵模型
/// </summary>
[CSVModel("conf_cli_sprite_sprite")]
public class SpriteModel : ModelBase
{
    [ModelField("skill_id")]
    public int skillId;

    [ModelField("prefab_name")]
    public string prefabName;

    public SpriteViewModel view;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        if (view != null)
        {
            view.ChangeBody(prefabName);
        }
    }
}
