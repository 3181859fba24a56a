/*
 * Configuration row for social extras: add and remove consume item lists, several message ids, and
 * a sex-to-name-text map. After base loading, DoCfgLoaded parses both item strings and fills
 * sexDic from sex_name, which GetSexNameId reads afterwards.
 */
using System;
using System.Collections.Generic;

[CSVModel("conf_cli_social_extra")]
public class SocialExtraModel: LiteModel
{
    [ModelField("add_consume_item_list")]
    public string addConsumeStr;
    public List<ItemInfoModel> addConsumeItemList;
    [ModelField("del_consume_item_list")]
    public string delConsumeStr;
    public List<ItemInfoModel> delConsumeItemList;
    [ModelField("sex_name")]
    public string sexNameStr;
    [ModelField("start_message")]
    public int startMessage;
    [ModelField("start_succ_mes")]
    public int startSuccessMessage;

    [ModelField("be_start_message")]
    public int beStartMessage;
    [ModelField("be_end_message")]
    public int beEndMessage;

    [ModelField("end_cost_message")]
    public int endCostMessage;
    [ModelField("end_succ_mes")]
    public int endSuccessMessage;


    public Dictionary<int, int> sexDic = new Dictionary<int, int>();


    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(addConsumeStr, out addConsumeItemList);
        MathHelper.ParseItemStr(delConsumeStr, out delConsumeItemList);

        // sex_name is read as "sex:textId" pairs separated by ';'. Empty segments and segments
        // without ':' are skipped, and any part after the second is ignored.
        if (!string.IsNullOrEmpty(sexNameStr))
        {
            string[] desc = sexNameStr.Split(';');

            for (int i = 0, c = desc.Length; i < c; i++)
            {
                if (!string.IsNullOrEmpty(desc[i]))
                {
                    string[] d = desc[i].Split(':');
                    if(d.Length > 1)
                        sexDic.Add(MathHelper.TransStrToInt(d[0]), MathHelper.TransStrToInt(d[1]));
                }
            }
        }
    }

    /// <summary>
    /// Returns 0 when the sex has no entry, so callers cannot tell a missing entry apart from a
    /// stored 0.
    /// </summary>
    public int GetSexNameId(int sex)
    {
        if (sexDic.ContainsKey(sex))
        {
            return sexDic[sex];
        }

        return 0;
    }
}
