using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One entry of the gang activity list: its button text, the awards it shows and the jump its
/// button runs.
/// </summary>
public class PlayerGangActivityCfgModel : LiteModel
{
    [ModelField("btn_name_id")]
    public int btnNameId;

    [TextField("btnNameId")]
    public TextModel btnNameText;

    [ModelField("goto")]
    public int gotoId;

    [ModelField("award_list")]
    public string awardListStr;

    public List<ItemInfoModel> awardList;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(awardListStr, out awardList);
    }

    /// <summary>
    /// Runs the entry's jump; does nothing without one.
    /// </summary>
    public void ExecuteCmd()
    {
        if (gotoId <= 0)
        {
            return;
        }
        CmdService.ExecuteCmd(null, gotoId);
    }
}
