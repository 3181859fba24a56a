/*
 * NPC command that, after the base execution, also executes the second command held in cmd when
 * one is set.
 */
using JetBrains.Annotations;
using UnityEngine;

[JsonModel(configConst.NPC_NPC_CMD)]
public class NPCNPCCmd : NPCCmd
{
    /// <summary>
    /// 第二步操作
    /// </summary>
    public CmdBaseModel cmd;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (cmd != null)
        {
            cmd.Execute();
        }
    }
}
