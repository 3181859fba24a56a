using UnityEngine;
using System.Collections.Generic;

public class ItemCfgModel : LiteModel
{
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
}
