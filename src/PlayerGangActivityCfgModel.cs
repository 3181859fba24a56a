using UnityEngine;
using System.Collections.Generic;

public class PlayerGangActivityCfgModel : LiteModel
{
    [ModelField("btn_name_id")]
    public int btnNameId;

    [ModelField("award_list")]
    public string awardListStr;

    [TextField("btnNameId")]
    public TextModel btnNameText;
}
