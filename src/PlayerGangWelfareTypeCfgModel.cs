/*
 * Config row for a gang welfare entry: button text, award items and an optional goto action run by
 * ExecuteCmd.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang welfare type cfg model.
/// </summary>
[CSVModel("conf_cli_league_welfare_type")]
public class PlayerGangWelfareTypeCfgModel : LiteModel
{
    [ModelField("btn_name_id")]
    public int btnNameId;
    [TextField("btnNameId")]
    public TextModel btnNameText;
    [ModelField("goto")]
    public int gotoId;
    private GotoModel mGotoModel;
    [ModelField("award_list")]
    public string awardListStr;
    public List<ItemInfoModel> awardList;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // A gotoId of 0 or below leaves mGotoModel null, so ExecuteCmd then does nothing.
        if (this.gotoId > 0)
        {
            this.mGotoModel = SetService.FindElseCreateGotoModel(this.gotoId, this.gotoId);
        }

        MathHelper.ParseItemStr(awardListStr, out this.awardList);
    }

    public void ExecuteCmd()
    {
        if (this.mGotoModel != null)
            this.mGotoModel.Excute(null, null);
    }
}
