using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Config row of the item table, shared by all items of one config id. Quality colours come from
/// the quality table; gotoId names the jump run when the item is clicked where it is missing.
/// </summary>
public class ItemCfgModel : LiteModel
{
    [ModelField("sort_weight")]
    public long sortWeight;

    [ModelField("goto")]
    public int gotoId;

    [ModelField("type")]
    public int type;

    [ModelField("sub_type")]
    public int subType;

    [ModelField("sub_type_text_id")]
    public int subTypeTextId;

    [ModelField("use_level")]
    public int use_level;

    [ModelField("mode_args")]
    public int mode_args;

    [ModelField("quality")]
    public int quality;

    [ModelField("up_level")]
    public int upLevel;

    [ModelField("object_id")]
    public int objectId;

    [ModelField("extra_name")]
    public int extraNameId;

    [ModelField("sprite_mask")]
    public int spriteMask;

    [TextField("subTypeTextId")]
    public TextModel subTypeText;

    public QualityDef QuaDef { get; private set; }

    public Color quaColor
    {
        get { return QuaDef != null ? QuaDef.quaColor : Color.white; }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        QuaDef = SysDefService.GetQualityCfg(quality);
    }

    /// <summary>
    /// Runs the jump of gotoId; its commands work on extParent, or on the config item of this row
    /// when none is given. Does nothing without a jump.
    /// </summary>
    public void ExcuteGotoCmd(ModelBase extParent)
    {
        if (gotoId <= 0)
        {
            return;
        }
        ModelBase par = extParent != null ? extParent : ItemService.FindElseCreateItemCfg(cfgId);
        CmdService.ExecuteCmd(par, gotoId);
    }
}
