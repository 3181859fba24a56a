using UnityEngine;
using System.Collections.Generic;

public class PlayerGemStoneModel : ItemModelBase
{
    [ModelField("can_inlay_list")]
    public string canInlayPartListStr;

    [ModelField("next_level_id")]
    public int nextLevelId;

    [ModelField("exp")]
    public int exp;

    [ModelField("upgrade_consume")]
    public string upgradeConsumeStr;

    [ModelField("attr_list")]
    public string attrListStr;

    [ModelField("attr_info")]
    public int attrInfoId;

    [ModelField("reduce_dury_rate")]
    public int reducDuryRate;

    [ModelField("score")]
    public int score;

    [ModelField("type_desc_id")]
    public int typeDescId;

    [ModelField("type_attr_desc_id")]
    public int typeAttrDescId;

    [TextField("typeDescId")]
    public TextModel typeDescText;

    [TextField("typeAttrDescId")]
    public TextModel typeAttrDesc;
}
