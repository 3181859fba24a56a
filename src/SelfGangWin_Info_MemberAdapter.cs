/*
 * Sorts the gang member list for the member tab. Each comparer orders by one or two columns, and
 * most then fall back to uid so the order is total. The adapter picks a comparer by sortType,
 * reverses the result when sortUp is set, and hands it on as data. The sort setters only store
 * values, which take effect at the next OnOrganizeData. Member-set changes refresh the list
 * without moving it to the top.
 */
using System.Collections.Generic;

public class DefaultCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// Online before offline, then title ascending. There is no uid tie-break here and List.Sort is
    /// unstable, so members equal on both keys may come out in any order.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if (x.isOnline && !y.isOnline)
            return -1;
        else if (!x.isOnline && y.isOnline)
            return 1;

        return x.title.CompareTo(y.title);        
    }
}

public class CareerCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// cfgId ascending, then level descending, then uid ascending. Example: cfgId 1 at level 30
    /// comes before cfgId 1 at level 20, which comes before cfgId 2 at level 90.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if(x.careerDef.cfgId < y.careerDef.cfgId)
        {
            return -1;
        }
        else if(x.careerDef.cfgId == y.careerDef.cfgId)
        {
            if(x.level > y.level)
            {
                return -1;
            }else if(x.level == y.level)
            {
                return x.uid.CompareTo(y.uid);
            }else
            {
                return 1;
            }
        }
        return 1;
    }
}

public class ChengWeiCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// chengweiId descending, then level descending, then uid ascending.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if (x.chengweiId > y.chengweiId)
        {
            return -1;
        }
        else if (x.chengweiId == y.chengweiId)
        {
            if (x.level > y.level)
            {
                return -1;
            }
            else if (x.level == y.level)
            {
                return x.uid.CompareTo(y.uid);
            }
            else
            {
                return 1;
            }
        }
        return 1;
    }
}

public class LevelCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// Level descending, then uid ascending. Example: levels 50, 40 (uid 7) and 40 (uid 3) sort as
    /// 50, 40 (uid 3), 40 (uid 7).
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if(x.level > y.level)
        {
            return -1;
        }else if(x.level == y.level)
        {
            return x.uid.CompareTo(y.uid);
        }
        return 1;
    }
}

public class PostCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// Title ascending, then level descending, then uid ascending.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if (x.title < y.title)
        {
            return -1;
        }
        else if (x.title == y.title)
        {
            if (x.level > y.level)
            {
                return -1;
            }
            else if (x.level == y.level)
            {
                return x.uid.CompareTo(y.uid);
            }
            else
            {
                return 1;
            }
        }
        return 1;
    }
}

public class FightScoreCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// Historical fight score descending, then uid.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if (x.historyFightScore > y.historyFightScore)
        {
            return -1;
        }
        else if (x.historyFightScore == y.historyFightScore)
        {
            return x.uid.CompareTo(y.uid);
        }
        return 1;
    }
}

public class ContributeCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// Historical contribution descending, then uid.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if (x.historyContribute > y.historyContribute)
        {
            return -1;
        }
        else if (x.historyContribute == y.historyContribute)
        {
            return x.uid.CompareTo(y.uid);
        }
        return 1;
    }
}

public class OnLineCompare : IComparer<PlayerGangMemberModel>
{
    /// <summary>
    /// Online members come first. Within the same online state, the smaller offLineTime comes
    /// first, then uid. An offline x against an online y falls through to the final return 1.
    /// </summary>
    public int Compare(PlayerGangMemberModel x, PlayerGangMemberModel y)
    {
        if (x.isOnline && !y.isOnline)
        {
            return -1;
        }
        else if (x.isOnline == y.isOnline)
        {
            if (x.offLineTime < y.offLineTime)
            {
                return -1;
            }
            else if (x.offLineTime == y.offLineTime)
            {
                return x.uid.CompareTo(y.uid);
            }
            else
            {
                return 1;
            }
        }
        return 1;
    }
}

public class SelfGangWin_Info_MemberAdapter : AdapterBase
{
    public bool isShowOnline;

    private bool sortUp;

    /// <summary>
    /// -1, or any value other than 1 to 7, selects the default case.
    /// </summary>
    private int sortType = -1;

    protected override void Awake()
    {
        base.Awake();
        GangService.memberSet.onDataChangeEvts += OnMemberDataChangeEvt;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        GangService.memberSet.onDataChangeEvts -= OnMemberDataChangeEvt;
    }

    protected override void DoEnable()
    {
        // Enabling sets isMoveToTop before the base runs, while refreshes driven by data changes
        // clear it.
        isMoveToTop = true;
        base.DoEnable();
    }

    protected override void Start()
    {
        base.Start();
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Sort, Remove and Insert all act on the list returned by GetAllModels.
        List<PlayerGangMemberModel> list = GangService.memberSet.GetAllModels();
        if (list != null)
        {
            switch(sortType)
            {
                default:
                    {
                        // The default order also moves the local player to the front when found.
                        list.Sort(new DefaultCompare());
                        if (ZoneObjectService.SelfObject != null)
                        {
                            PlayerGangMemberModel member = list.Find(x => x.uid == ZoneObjectService.SelfObject.uid);
                            if (member != null)
                            {
                                list.Remove(member);
                                list.Insert(0, member);
                            }
                        }
                    }break;
                case 1:
                    {
                        list.Sort(new CareerCompare());
                    }break;
                case 2:
                    {
                        list.Sort(new ChengWeiCompare());
                    }break;
                case 3:
                    {
                        list.Sort(new LevelCompare());
                    }break;
                case 4:
                    {
                        list.Sort(new PostCompare());
                    }break;
                case 5:
                    {
                        list.Sort(new FightScoreCompare());
                    }break;
                case 6:
                    {
                        list.Sort(new ContributeCompare());
                    }break;
                case 7:
                    {
                        list.Sort(new OnLineCompare());
                    }break;
            }
            // Reversal applies after every case, including the default one, so with sortUp the
            // local player moved to index 0 ends up last.
            if (sortUp)
                list.Reverse();
            
            data = list.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }

    private void OnMemberDataChangeEvt()
    {
        isMoveToTop = false;
        Refresh();
    }

    public void ChangeSortType(int type)
    {
        // Only stores the value; no Refresh is done here.
        sortType = type;
    }

    public void ChangeSortOrder(bool up)
    {
        sortUp = up;
    }
}
