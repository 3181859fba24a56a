/*
 * Shows both teams of the side battle field in the same way as the main field view, but without
 * row selection or scrolling. SetInfo walks the server's team list: the entry whose team_id equals
 * the local player's camp fills the self progress, member list and league name, and every other
 * entry fills the enemy ones. Member lists are kept between calls and cleared before they are
 * rebuilt.
 */
using System.Collections.Generic;

public class GBSubFieldView : FragmentModel
{
    public LabelModel selfNameLab;
    public LabelModel enemyNameLab;

    public GBSubFieldProgressInfo selfGangProgressInfo;
    public GBSubFieldProgressInfo enemyGangProgressInfo;

    public GBSubFieldInfoAdapter selfInfoAdapter;
    public GBSubFieldInfoAdapter enemyInfoAdapter;

    private List<GBSubFieldPlayerInfoModel> selfInfoList;
    private List<GBSubFieldPlayerInfoModel> enemyInfoList;

    public void SetInfo(List<GameS2CSprotoType.war_team_info> infoList)
    {
        if(infoList == null)
            return;
        for (int i = 0,imax = infoList.Count; i < imax; ++i)
        {
            if(infoList[i].team_id == ZoneObjectService.selfCamp)
            {
                selfGangProgressInfo.SetInfo(infoList[i].v_list);
                if(selfInfoList == null)
                    selfInfoList = new List<GBSubFieldPlayerInfoModel>();
                else
                    selfInfoList.Clear();
                // A team without a member list gives jmax 0, which leaves this side's adapter with
                // an empty list.
                for (int j = 0, jmax = infoList[i].HasMember_list ? infoList[i].member_list.Count : 0; j < jmax; ++j)
                {
                    GBSubFieldPlayerInfoModel model = new GBSubFieldPlayerInfoModel();
                    model.SetInfo(infoList[i].member_list[j]);
                    selfInfoList.Add(model);
                }
                selfInfoAdapter.SetLiteData(selfInfoList.ConvertAll(x=>{return (LiteModelBase)x;}));
                SetLabelData(selfNameLab,infoList[i].league_name);
            }
            else
            {
                // Each non-self entry overwrites the enemy side, so if several arrive, the last
                // one is shown.
                enemyGangProgressInfo.SetInfo(infoList[i].v_list);
                if(enemyInfoList == null)
                    enemyInfoList = new List<GBSubFieldPlayerInfoModel>();
                else
                    enemyInfoList.Clear();
                for (int j = 0, jmax = infoList[i].HasMember_list ? infoList[i].member_list.Count : 0; j < jmax; ++j)
                {
                    GBSubFieldPlayerInfoModel model = new GBSubFieldPlayerInfoModel();
                    model.SetInfo(infoList[i].member_list[j]);
                    enemyInfoList.Add(model);
                }
                enemyInfoAdapter.SetLiteData(enemyInfoList.ConvertAll(x=>{return (LiteModelBase)x;}));
                SetLabelData(enemyNameLab,infoList[i].league_name);
            }
        }
    }
}
