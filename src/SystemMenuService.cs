/*
 * Picks system menu entries from the shared SystemMenuModelSet for a classify and player level,
 * then orders them by sortWeight in the direction the caller's layout needs. Besides configured
 * entries it keeps a server-pushed list of menu ids: UpdateDynamicList replaces that list and
 * raises onDynamicDataChangeEvt so views can rebuild, and onReturnToLogin clears it. Item tips
 * test each menu action against the item through condition objects keyed by cmdType and registered
 * in Awake. All of this state is static, so every caller shares the same lists and condition
 * instances.
 */
using System;
using System.Collections.Generic;

public class SystemMenuService : Singleton<SystemMenuService>
{

    /// <summary>
    /// Only Right_To_Left and Bottom_To_Top reverse the order, sorting by descending sortWeight;
    /// Nil and the other two sort ascending.
    /// </summary>
    public enum SystemMenuSortType
    {
        Nil,
        /// <summary>
        /// 自右向左
        /// </summary>
        Right_To_Left,
        /// <summary>
        /// 自左向右
        /// </summary>
        Left_To_Right,
        /// <summary>
        /// 自上而下
        /// </summary>
        Top_To_Bottom,
        /// <summary>
        /// 自下而上
        /// </summary>
        Bottom_To_Top,
    }

    //数据model
    static SystemMenuModelSet gSet = SetService.gSystemMenuModelSet;

    /// <summary>
    /// 动态改变的回调
    /// </summary>
    public static Action onDynamicDataChangeEvt;

    /// <summary>
    /// These are shared instances: CheckItem sets their parent to the item under test right before
    /// executing them.
    /// </summary>
    static Dictionary<int, ConditionModelBase> gItemConds = new Dictionary<int, ConditionModelBase>();

    //动态的系统菜单
    static List<int> dynamicSysList = new List<int>();

    void Awake()
    {
        EventService.GSPushEvents.OnSystemMenuList += UpdateDynamicList;

        // Keys are menu cmdType values. Key 12 has no entry, so CheckItem accepts every item for
        // that cmdType, as it does for any unregistered key.
        gItemConds.Add(1, new ItemUseCond());
        gItemConds.Add(2, new ItemSellCond());
        gItemConds.Add(3, new ItemBindCond());
        gItemConds.Add(4, new ItemDestroyCond());
        gItemConds.Add(5, new ItemPutOnCond());
        gItemConds.Add(6, new ItemRepairCond());
        gItemConds.Add(7, new ItemDecomposeCond());
        gItemConds.Add(8, new ItemUnLoadCond());
        gItemConds.Add(9, new ItemForgeCond());
        gItemConds.Add(10, new ItemAppraisalCond());
        gItemConds.Add(11, new ItemComposeCond());
        gItemConds.Add(13, new ItemGetCond());
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnSystemMenuList -= UpdateDynamicList;
    }

    void onAfterUpdatedCfgLoaded()
    {
        SetService.FillAllSystemMenuModel(gSet);
    }

    /// <summary>
    /// 获取菜单
    /// </summary>
    /// <param name="level">等级</param>
    /// <returns>系统菜单model列表</returns>
    public static List<SystemMenuModel> GetMenu(int classify, int level, SystemMenuSortType sortType)
    {
        List<SystemMenuModel> ret = gSet.FindAllModel(x =>
        {
            //系统分类过滤
            if (!x.classifyList.Contains(classify))
            {
                return false;
            }

            // openTyep 1 uses the level window only, 2 uses the task test only, and 3 passes when
            // either does; any other value hides the entry. The level window includes openLevel
            // and excludes closeLevel: with 10 and 50, level 10 shows the entry and level 50 does
            // not.
            switch (x.openTyep)
            {
                case 1:
                    //等级开启
                    if (x.openLevel <= level && level < x.closeLevel)
                    {
                        return true;
                    }
                    return false;
                case 2:
                    //任务开启
                    List<TaskModel> taskList = TaskService.GetAcceptedMissions(new List<int>() { x.taskType });
                    // The task test passes when no mission of taskType is accepted, or when the
                    // first accepted one has a cfgId above taskId. With taskId 100, an accepted
                    // cfgId 120 shows the entry and 90 hides it.
                    if (taskList == null || taskList.Count <= 0 || taskList[0].cfgId > x.taskId)
                        return true;
                    return false;
                case 3:
                    //双开条件
                    bool taskOpen = false;
                    List<TaskModel> taskLis = TaskService.GetAcceptedMissions(new List<int>() { x.taskType });
                    if (taskLis == null || taskLis.Count <= 0 || taskLis[0].cfgId > x.taskId)
                        taskOpen = true;

                    if ((x.openLevel <= level && level < x.closeLevel) || taskOpen)
                    {
                        return true;
                    }
                    return false;
            }

            return false;
        });
        // Example: weights 3, 1, 2 become 3, 2, 1 for Right_To_Left or Bottom_To_Top, and 1, 2, 3
        // otherwise. List.Sort is not stable, so entries with equal weight have no guaranteed
        // order.
        switch (sortType)
        {
            //从右往左
            case SystemMenuSortType.Bottom_To_Top:
            case SystemMenuSortType.Right_To_Left:
                ret.Sort((lh, rh) =>
                {
                    return -lh.sortWeight.CompareTo(rh.sortWeight);
                });
                break;
            default:
                ret.Sort((lh, rh) =>
                {
                    return lh.sortWeight.CompareTo(rh.sortWeight);
                });
                break;
        }
        return ret;
    }

    /// <summary>
    /// 更新动态列表
    /// </summary>
    /// <param name="data"></param>
    public static void UpdateDynamicList(GameS2CSprotoType.game_s2c_system_menu_list.request data)
    {
        // The pushed list replaces the previous one rather than merging with it.
        dynamicSysList = data.list.ConvertAll(x => (int)x);
        if (onDynamicDataChangeEvt != null)
        {
            onDynamicDataChangeEvt();
        }
    }

    /// <summary>
    /// 获取动态菜单
    /// </summary>
    /// <param name="classify"></param>
    /// <param name="level"></param>
    /// <param name="sortType"></param>
    /// <returns></returns>
    public static List<SystemMenuModel> GetDynamicMenu(int classify, int level, SystemMenuSortType sortType)
    {
        List<SystemMenuModel> ret = gSet.FindAllModel(x =>
        {
            // Unlike GetMenu, this matches the single classify field instead of classifyList. It
            // also requires the entry's cfgId in the server-pushed list, plus the level window.
            return x.classify == classify && dynamicSysList.Contains(x.cfgId) && x.openLevel <= level && level < x.closeLevel;
        });
        switch (sortType)
        {
            //从右往左
            case SystemMenuSortType.Bottom_To_Top:
            case SystemMenuSortType.Right_To_Left:
                ret.Sort((lh, rh) =>
                {
                    return -lh.sortWeight.CompareTo(rh.sortWeight);
                });
                break;
            default:
                ret.Sort((lh, rh) =>
                {
                    return lh.sortWeight.CompareTo(rh.sortWeight);
                });
                break;
        }

        //屏蔽菜单
        if(AppSetting.menuBlackList != null && AppSetting.menuBlackList.Count > 0)
        {
            // Blacklisted cfgIds from AppSetting are removed after sorting, which leaves the
            // remaining entries in their sorted order.
            ret.RemoveAll(x => AppSetting.menuBlackList.Contains(x.cfgId));
        }

        return ret;
    }
    /// <summary>
    /// 获取包含动态菜单的所以菜单
    /// </summary>
    /// <param name="classify"></param>
    /// <param name="level"></param>
    /// <param name="sortType"></param>
    /// <returns></returns>
    public static List<SystemMenuModel> GetAllMenu(int classify, int level, SystemMenuSortType sortType)
    {
        List<SystemMenuModel> ret = gSet.FindAllModel(x =>
        {
            // An entry with a nonzero serClassify appears only while the server-pushed list
            // contains its cfgId. Entries with serClassify 0 depend on configuration alone.
            if (!x.classifyList.Contains(classify) || (x.serClassify != 0 && !dynamicSysList.Contains(x.cfgId)))
            {
                return false;
            }
            if(!string.IsNullOrEmpty(x.lockPath))
            {
                // An entry with a lockPath is kept even before it opens, so the menu view can show
                // its lock prefab. An entry without one must pass CheckOpen.
                return true;
            }
            return x.CheckOpen();
        });
        switch (sortType)
        {
            //从右往左
            case SystemMenuSortType.Bottom_To_Top:
            case SystemMenuSortType.Right_To_Left:
                ret.Sort((lh, rh) =>
                {
                    return -lh.sortWeight.CompareTo(rh.sortWeight);
                });
                break;
            default:
                ret.Sort((lh, rh) =>
                {
                    return lh.sortWeight.CompareTo(rh.sortWeight);
                });
                break;
        }

        //屏蔽菜单
        if (AppSetting.menuBlackList != null && AppSetting.menuBlackList.Count > 0)
        {
            ret.RemoveAll(x => AppSetting.menuBlackList.Contains(x.cfgId));
        }

        return ret;
    }

    static bool CheckItem(ItemModelBase item, int cmdType)
    {
        ConditionModelBase cmd;
        gItemConds.TryGetValue(cmdType, out cmd);
        if (cmd != null)
        {
            // Setting parent right before Execute binds the shared condition to this item, and the
            // field keeps that item until the next call.
            cmd.parent = item;
        }
        return cmd == null || cmd.Execute();
    }
    /// <summary>
    /// 物品跳转菜单
    /// </summary>
    /// <param name="classify"></param>
    /// <param name="level"></param>
    /// <param name="item"></param>
    /// <returns></returns>
    public static List<SystemMenuModel> GetItemTipsMenu(int classify, int level, ItemModelBase item)
    {
        List<SystemMenuModel> ret = gSet.FindAllModel(x =>
        {
            // Entries are filtered by the single classify, the level window and the item condition
            // for their cmdType, then sorted by ascending sortWeight.
            return x.classify == classify && x.openLevel <= level && level < x.closeLevel && CheckItem(item, x.cmdType);
        });
        ret.Sort((x, y) =>
        {
            return x.sortWeight.CompareTo(y.sortWeight);
        });
        return ret.FindAll(x =>
        {
            // The second pass also drops entries for which LayerInMask reports cmdType - 1 inside
            // the item's menuBlackMask. A null item leaves the result empty.
            return CheckItem(item, x.cmdType) && (item != null ? !LayerBase<CommonLayerStruct>.LayerInMask(x.cmdType - 1, item.menuBlackMask) : false);
        });
    }

    /// <summary>
    /// 退到登录界面
    /// </summary>
    void onReturnToLogin()
    {
        // Clearing here keeps server-pushed menus from one session out of the next until a new
        // list arrives.
        dynamicSysList.Clear();
    }

    /// <summary>
    /// 清除无效引用
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onDynamicDataChangeEvt = DelegateHelper.ClearNullTarget(onDynamicDataChangeEvt);
    }
}
