/*
 * Holds entry counters and a player count for an instance, with enter and quit checks that each
 * return a new OperationResult.
 */
using UnityEngine;
using GameSprotoType;

public class PlayerInstanceModel : ModelBase
{
    public int enterCount;
    public int maxEnterCount;
    public int playerCount;

    public OperationResult CheckCanEnter()
    {
        var r = new OperationResult();

        return r;
    }

    /// <summary>
    /// 执行进入副本数据处理
    /// </summary>
    public void Enter()
    {


    }
    public OperationResult CheckCanQuit()
    {
        var r = new OperationResult();


        return r;
    }
    /// <summary>
    /// 执行退出副本数据处理
    /// </summary>
    public void Quit()
    {


    }
}
