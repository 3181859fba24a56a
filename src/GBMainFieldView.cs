/*
 * Shows both teams of the main battle field from the server's team list. SetInfo walks the list
 * once: the entry whose team_id equals the local player's camp fills the self side, and every
 * other entry fills the enemy side. For each side it passes the entry's v_list to a
 * GBMainFieldProgressInfo, rebuilds a member model list, hands it to that side's adapter and sets
 * the league name label. The self side also selects the local player's row and moves its list
 * view.
 */
using System.Collections.Generic;

public class GBMainFieldView : FragmentModel
{
    public LabelModel selfNameLab;
    public LabelModel enemyNameLab;

    public GBMainFieldProgressInfo selfGangProgressInfo;
    public GBMainFieldProgressInfo enemyGangProgressInfo;

    public GBMainFieldInfoAdapter selfInfoAdapter;
    public GBMainFieldInfoAdapter enemyInfoAdapter;

    /// <summary>
    /// Kept across calls, created on first need and cleared before each rebuild.
    /// </summary>
    private List<GBMainFieldPlayerInfoModel> selfInfoList;
    private List<GBMainFieldPlayerInfoModel> enemyInfoList;

    public void SetInfo(List<GameS2CSprotoType.war_team_info> infoList,bool moveToSelf)
    {
        if(infoList == null)
            return;
        for (int i = 0,imax = infoList.Count; i < imax; ++i)
        {
            if(infoList[i].team_id == ZoneObjectService.selfCamp)
            {
                selfGangProgressInfo.SetInfo(infoList[i].v_list);
                if(selfInfoList == null)
                    selfInfoList = new List<GBMainFieldPlayerInfoModel>();
                else
                    selfInfoList.Clear();
                // When HasMember_list is false, jmax is 0, so this side's list ends up empty
                // rather than keeping the last call's members.
                for (int j = 0, jmax = infoList[i].HasMember_list ? infoList[i].member_list.Count : 0; j < jmax; ++j)
                {
                    GBMainFieldPlayerInfoModel model = new GBMainFieldPlayerInfoModel();
                    model.SetInfo(infoList[i].member_list[j]);
                    selfInfoList.Add(model);
                }
                // This is -1 when no member has the local player's uid.
                int selIdx = selfInfoList.FindIndex(x=>{return x.memberUid == ZoneObjectService.selfUid;});
                selfInfoAdapter.SetSelIdx(selIdx);
                // ConvertAll builds a new LiteModelBase list on each call, holding the model
                // objects just created above.
                selfInfoAdapter.SetLiteData(selfInfoList.ConvertAll(x=>{return (LiteModelBase)x;}));
                selfInfoAdapter.MoveToPos(ScrollViewPos.free,false);
                SetLabelData(selfNameLab,infoList[i].league_name);
            }
            else
            {
                // With more than one non-self entry, each later one overwrites the enemy progress,
                // list and name, so the last such entry is the one shown.
                enemyGangProgressInfo.SetInfo(infoList[i].v_list);
                if(enemyInfoList == null)
                    enemyInfoList = new List<GBMainFieldPlayerInfoModel>();
                else
                    enemyInfoList.Clear();
                for (int j = 0, jmax = infoList[i].HasMember_list ? infoList[i].member_list.Count : 0; j < jmax; ++j)
                {
                    GBMainFieldPlayerInfoModel model = new GBMainFieldPlayerInfoModel();
                    model.SetInfo(infoList[i].member_list[j]);
                    enemyInfoList.Add(model);
                }
                enemyInfoAdapter.SetLiteData(enemyInfoList.ConvertAll(x=>{return (LiteModelBase)x;}));
                SetLabelData(enemyNameLab,infoList[i].league_name);
            }
        }
    }
}


/// <summary>
/// Adds nothing to AdapterBase; GBMainFieldView holds one for each side's member rows.
/// </summary>
public class GBMainFieldInfoAdapter : AdapterBase
{
    
}


/// <summary>
/// Fills one team's five progress labels from the strings in v_list, in order from 0 to 4.
/// </summary>
public class GBMainFieldProgressInfo : UIViewModelBase
{
    public LabelModel bossBloodLab;
    public LabelModel tottlePeopleLab;
    public LabelModel topKillerLab;
    public LabelModel mercenaryCountLab;
    public LabelModel goodsMaxPeopleLab;

    /// <summary>
    /// Text id for the fallback shown when a position is missing or empty.
    /// </summary>
    public int nullLabelId = 291033;

    public void SetInfo(List<string> args)
    {
        if(args == null)
            return;
        // Looked up once and reused for every fallback; a null args returns before this point, so
        // all labels keep what they showed.
        string nullLabel = TextService.GetTextModelFinalText(nullLabelId);
        // Example: args of ["80", ""] gives a boss blood of 80 and the fallback on the other four
        // labels. The second gets it because it is empty, and the rest because Count is 2.
        SetLabelData(bossBloodLab, args.Count > 0 && !string.IsNullOrEmpty(args[0]) ? args[0] : nullLabel);
        SetLabelData(tottlePeopleLab, args.Count > 1 && !string.IsNullOrEmpty(args[1]) ? args[1] : nullLabel);
        SetLabelData(topKillerLab, args.Count > 2 && !string.IsNullOrEmpty(args[2]) ? args[2] : nullLabel);
        SetLabelData(mercenaryCountLab, args.Count > 3 && !string.IsNullOrEmpty(args[3]) ? args[3] : nullLabel);
        SetLabelData(goodsMaxPeopleLab, args.Count > 4 && !string.IsNullOrEmpty(args[4]) ? args[4] : nullLabel);
    }
}
