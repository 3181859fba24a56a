/*
 * Rank menu row loaded from a config table. On load it parses parse_type, the header id list and
 * the sub-type list, building one RankInfoLiteModel per sub-type. RequestRankDate asks RankService
 * for one page of a sub-type. The reply is merged into ranks, with the player's own row going into
 * myselfRanks; both lists are sorted by numeric rank and announced through
 * RankService.OnGetRequestRankDataEvt. Views then read rows back per sub-type with
 * GetDetailsByChildClassify.
 */
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;
using Sproto;

[CSVModel("conf_cli_rank_menu")]
public class RankMenuModel : GameMenuItem
{
    [ModelField("subtype_list")]
    public string subtype_list;

    [ModelField("header_id_list")]
    public string header_id_list;
    public List<int> headerNameList;
    
    [ModelField("need_parse_career")] 
    public bool need_parse_career;
    
    [ModelField("isGang")]
    public bool isGang;

    [ModelField("instantly_refresh")]
    public bool instantly_refresh;

    [ModelField("parse_type")]
    public string parse_type;


    public List<int> parseList;

    //右侧信息数据
    public List<RankInfoLiteModel> myItemInfoList = new List<RankInfoLiteModel>();
    
    //服务器发送的数据
    public List<RankDetailModel> ranks = new List<RankDetailModel>();

    public List<RankDetailModel> myselfRanks = new List<RankDetailModel>();


    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        parseList = MathHelper.ParseNumList(parse_type, ',');
        // subtype_list is split on ';' into entries and each entry on ':', e.g. "101:1;102:2"
        // makes two entries with description ids 101 and 102. With a single entry the first-entry
        // branch runs last, leaving isFirst true and isLast false.
        List<string> strList = MathHelper.ParseStringList(subtype_list, ';');
        for (int i = 0, count = strList.Count; i < count; i++)
        {
            List<int> strs = MathHelper.ParseNumList(strList[i], ':');
            RankInfoLiteModel lm = new RankInfoLiteModel(strs, this);
            if (i == count - 1)
            {
                lm.isFirst = false;
                lm.isLast = true;
            }
            if (i == 0)
            {
                lm.isFirst = true;
                lm.isLast = false;
            }
            myItemInfoList.Add(lm);
        }
        headerNameList = MathHelper.ParseNumList(header_id_list, ';');
    }

    public void RequestRankDate(int subType, int begin_id)
    {
        // The menu's own classify is the rank type and also the belong_type the stored rows get,
        // which GetDetailsByChildClassify filters on.
        RankService.RequestRankList(classify, subType, begin_id, rsp =>
        {
            OnGetRankList((game_c2s_rank_list.response)rsp, classify, subType);
        });
    }

    private void OnGetRankList(game_c2s_rank_list.response param, int type, int subType)
    {
        if (param != null && param.HasErrno && param.errno == 0)
        {
            if (param.HasList)
            {
                List<rank_row> rowList = param.list;
                for (int i = 0, count = rowList.Count; i < count; i++)
                {
                    // Rows accumulate across pages; a row with the same uid, type and sub-type
                    // replaces the older copy. Rank strings are parsed with int.Parse for sorting,
                    // so each must be numeric.
                    AddSingleDate(ranks, rowList[i], type, subType);
                }

                //排序
                ranks.Sort((x, y) => (int.Parse(x.rank).CompareTo(int.Parse(y.rank))));
            }
            if ( param.HasSelf_info)
            {
                // The player's own row is keyed by the type and sub-type in the reply rather than
                // the requested ones.
                AddSingleDate(myselfRanks, param.self_info,param.type, param.sub_type);
            }
            //排序
            myselfRanks.Sort((x, y) => (int.Parse(x.rank).CompareTo(int.Parse(y.rank))));
            
            if (RankService.OnGetRequestRankDataEvt != null)
            {
                RankService.OnGetRequestRankDataEvt.Invoke(type, subType);
            }
        }
        else
        {
            Debug.Log("数据有误");
           // On an error or a missing errno, ranks is replaced by nine rows whose columns all hold
           // their row number 1 to 9, and the event still fires.
           ranks.Clear();
            for (int i = 1; i < 10; i++)
            {
                RankDetailModel model = new RankDetailModel();
                model.rank = i.ToString();
                model.col_2 = i.ToString();
                model.col_3 = i.ToString();
                model.col_4 = i.ToString();
                model.col_5 = i.ToString();
                ranks.Add(model);
            }
            if (RankService.OnGetRequestRankDataEvt != null)
            {
                RankService.OnGetRequestRankDataEvt.Invoke(type, subType);
            }
        }
    }

    
    //添加单 列表排名信息
    private void AddSingleDate(List<RankDetailModel> list_out ,rank_row row, long type, long subType)
    {
        if (list_out != null)
        {
            RankDetailModel oldData = list_out.Find(x => x.uid == row.uid && x.belong_type == type && x.sub_type == subType);
            if (oldData != null)
            {
                list_out.Remove(oldData);
            }
        }
        list_out.Add(new RankDetailModel(row, (int) type, (int) subType));
    }

    public TextModel GetCareerNameId(int career)
    {
        CareerDef careerDef = SetService.gCareerDefSet.FindModel(x => x.sub_type == career);
        if (careerDef != null)
        {
            var id = careerDef.nameId;
            TextModel model =SetService.FindElseCreateTextModel(id, id);
            return model;
        }
        return null;
    }

    public string Get3V3Level(int level)
    {
        Pvp3v3LevelModel model = SetService.gPvp3v3LevelModelSet.FindModel(x => x.layer == level);
        if (model != null)
        {
            return model.descText.GetFinalText();
        }
        return null;
    }

    public bool CheckInstantlyRefresh()
    {
        // Clears ranks when instantly_refresh is set, so the next request starts from an empty
        // list.
        if (instantly_refresh)
        {
            ranks.Clear();
        }
        return instantly_refresh;
    }

    /// <summary>
    /// 获取特定二级菜单信息
    /// 客户端先预处理数据，提前保存，根据获取 档次数据
    /// </summary>
    /// <param name="childClassify"></param>
    /// <returns></returns>
    public List<RankDetailModel> GetDetailsByChildClassify(int childClassify ,bool isSelfInfo = false)
    {
        // Filters on both sub-type and this menu's classify; isSelfInfo switches to the player's
        // own rows.
        if (!isSelfInfo)
        {
            return ranks.FindAll(x => (x.sub_type == childClassify && x.belong_type == classify));
        }
        return myselfRanks.FindAll(x => x.sub_type == childClassify && x.belong_type == classify);
    }

    public void ClearMyData()
    {
        if (ranks != null)
        {
            ranks.Clear();
        }
        if (myselfRanks != null)
        {
            myselfRanks.Clear();
        }
    }
}
