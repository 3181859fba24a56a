/*
 * Checks whether the local player may help with player_uid's gang carry, and holds the command
 * chain until that is known. DoExecute fails at once for the player's own uid. Otherwise it sends
 * a carry list request, and the callback sets isGetedResponse and toBreak. The CheckCanHelp
 * condition polls both flags: toBreak fails the chain, and a response without toBreak ends the
 * wait normally.
 */
using Sproto;
using System;
using GameSprotoType;
using UnityEngine;

[ModelUniqAttribute((int)CmdId.CheckCanHelpGangCarry)]
public class CheckCanHelpGangCarry : CmdBaseModel
{
    public bool toBreak = false;

    [ModelFieldUniqAttribute(0)]
    public string player_uid;

    public bool isGetedResponse = false;

    static Predicate<GameSprotoType.carry_goods> ifi;


    protected override void DoInit()
    {
        base.DoInit();

        // Both flags are reset here so a reused instance does not end on the previous run's
        // answer.
        this.toBreak = false;

        this.isGetedResponse = false;
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        if (player_uid == ZoneObjectService.selfUid)
        {
            // 不能帮助自己玩
            string hitStr = SysDefService.GetTextStrById(ConstantService.commonConst.gangHelpCanNotHelpSelfTexId);
            UIDefWinService.ShowPopHint(hitStr, Color.white);
            this.toBreak = true;
        }
        else
        {
            // 检查请求是否为自己帮助别人
            GameFacade.QuestCarryList(player_uid, 0, (Sproto.SprotoTypeBase rsp) =>
            {
                this.isGetedResponse = true;

                var response = (GameSprotoType.game_c2s_carry_info.response)rsp;

                // A response without an errno field counts as a failure, the same as a nonzero
                // errno.
                if (response.HasErrno && response.errno == 0)
                {
                    if (response.HasCarry_info && response.carry_info != null)
                    {
                        // Help is allowed only if some carried item has status 2; any other
                        // outcome, including an empty or missing carry_info, reaches the failure
                        // hint below.
                        GameSprotoType.carry_goods openItem = response.carry_info.item_list.Find(x => x.status == 2);

                        if (openItem != null)
                        {
                            this.toBreak = false;
                            return;
                        }
                    }
                }

                this.toBreak = true;

                // 你来晚了，已经有人抢先帮他了
                string hitStr = SysDefService.GetTextStrById(ConstantService.commonConst.gangHelpAlreadyBeOthersDoneTexId);
                UIDefWinService.ShowPopHint(hitStr, Color.white);
            });
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new CheckCanHelp()
        {
            cmd = this,
        };
    }
}

public class CheckCanHelp : ConditionModelBase
{
    public CheckCanHelpGangCarry cmd;

    public CheckCanHelp()
    {
    }

    /// <summary>
    /// Returns true, meaning keep waiting, while no response has arrived and toBreak is unset. In
    /// the own-uid case toBreak is already true, so the first call fails the chain without waiting.
    /// </summary>
    public override bool MoveNext()
    {
        if (this.cmd.toBreak)
        {
            this.SetFailedToBreak(true);
            return false;
        }
        return !cmd.isGetedResponse;
    }
}
