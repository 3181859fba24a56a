/*
 * Lists the player's accepted missions of every type across all mission classifies. It rebuilds on
 * each task data change event, subscribed in Awake and removed in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChatEmoLinkWin_TaskAdapter : AdapterBase
{
    /// <summary>
    /// Built lazily on first use and never rebuilt afterwards.
    /// </summary>
    List<int> mTypes ;
    #region implemented abstract members of AdapterBase

    protected override void Awake()
    {
        base.Awake();
        TaskService.onTaskDataChangeEvt += DoRefresh;
    }

    protected override void OnDestroy()
    {
        TaskService.onTaskDataChangeEvt -= DoRefresh;
        base.OnDestroy();
    }

    public void DoRefresh()
    {
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        var tasks = TaskService.GetAcceptedMissions( _GetTypes());

        // A null result clears data rather than keeping the old list.
        if (tasks!=null)
        {
            data = tasks.ConvertAll(x => { return x as ModelBase; });
        }
        else
        {
            data = null;
        }
    }
    #endregion

    List<int> _GetTypes()
    {
        if (mTypes == null)
        {
            var defs = SysDefService.GetAllMissionClassifies();
            mTypes = new List<int>();
            // Example: classifies with types [1, 2] and [3] give [1, 2, 3]; duplicates across
            // classifies are kept.
            for (int i = 0,max =defs.Count; i < max;i++)
            {
                mTypes.AddRange(defs[i].types);
            }
        }
        return mTypes;
    }
}
