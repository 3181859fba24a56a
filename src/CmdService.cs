/*
 * Static front end that runs command lists on executor containers. Each container is a component
 * on one child GameObject made in Start: one serial container, one guide container, and a new
 * container for every parallel run. Every Execute call first refuses a list holding a command
 * whose ctrlLayer overlaps cmdForbidenMask, and shows the matching hint. An empty list fires the
 * completion callback with null instead of running. Per-command parameters live on whichever
 * container holds the command. The serial and guide containers only exist after Start has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CmdService : Singleton<CmdService>
{
    /// <summary>
    /// Bitmask of control layers whose commands are refused; each command's ctrlLayer is ANDed with
    /// it.
    /// </summary>
    public static int cmdForbidenMask { get; private set; }

    private static CmdExecutorContainer gSerialCmdExecutor;
    private static CmdExecutorContainer gGuideCmdExecutor;
    private static GameObject gCmdExecutors;

    static List<CmdExecutorContainer> gParallelCmdExecutors = new List<CmdExecutorContainer>();

    /// <summary>
    /// Hint entries for the currently enabled masks, kept free of duplicates and sorted by their
    /// sort field.
    /// </summary>
    static List<CmdForbidenMaskModel> cmdForbidenHintDic = new List<CmdForbidenMaskModel>();

    void Start()
    {
        // The serial and guide containers share this child object, which later also hosts every
        // parallel container.
        gCmdExecutors = GoHelper.CreateGameObject(transform, "CmdExecutors");
        gSerialCmdExecutor = gCmdExecutors.AddComponent<CmdExecutorContainer>();
        gGuideCmdExecutor = gCmdExecutors.AddComponent<CmdExecutorContainer>();
        cmdForbidenMask = 0;
    }

    public static BaseCmdExecutor ExecuteSerialCmds(ModelBase parent, List<CmdBaseModel> cmds, Action<BaseCmdExecutor> onCompletedEvt)
    {
        // This check comes before the empty test. A null list returns null without calling
        // onCompletedEvt, while an empty list does reach the callback below.
        if (!CheckCmdCanUse(cmds))
        {
            return null;
        }
        if (cmds == null || cmds.Count == 0)
        {
            if (onCompletedEvt != null)
            {
                onCompletedEvt(null);
            }
            return null;
        }
        gSerialCmdExecutor.ExecuteSerialCmds(parent, cmds, onCompletedEvt);
        // The serial container is shared, so this returns whichever executor it is now running.
        return gSerialCmdExecutor.cmdExecutor;
    }

    public static void ClearSerialCmds(int ctrlLayer)
    {
        if (gSerialCmdExecutor == null)
        {
            return;
        }
        gSerialCmdExecutor.ClearSerialCmds(ctrlLayer);
    }

    public static void ParentDestroied(ModelBase parent)
    {
        if (gSerialCmdExecutor == null)
        {
            return;
        }
        gSerialCmdExecutor.ParentDestroied(parent);
    }

    public static GuideCmdExecutor ExecuteGuideCmds(ModelBase parent, List<CmdBaseModel> cmds, Action<BaseCmdExecutor> onCompletedEvt)
    {
        if (!CheckCmdCanUse(cmds))
        {
            return null;
        }
        if (cmds == null || cmds.Count == 0)
        {
            if (onCompletedEvt != null)
            {
                onCompletedEvt(null);
            }
            return null;
        }
        
        gGuideCmdExecutor.ExecuteGuideCmds(parent, cmds, onCompletedEvt);
        // Always returns null, unlike the serial and parallel variants; callers learn of
        // completion only through onCompletedEvt.
        return null;
    }

    public static void ClearGuideCmds()
    {
        gGuideCmdExecutor.ClearGuideCmds();
    }

    public static BaseCmdExecutor ExecuteParallelCmds(List<CmdBaseModel> cmds, Action<BaseCmdExecutor> onCompletedEvt = null, Action<BaseCmdExecutor> onFailedEvt = null)
    {
        if (!CheckCmdCanUse(cmds))
        {
            return null;
        }
        // Both are null until Start builds the host object; in that case nothing runs and no
        // callback fires.
        if (gCmdExecutors == null || gParallelCmdExecutors == null) return null;
        if (cmds != null)
        {

            // Refuses a second run of the same list instance while a parallel container still
            // holds it. The test compares references, not list contents.
            var exist = gParallelCmdExecutors.Find(x =>
            {
                if (x == null) return false;
                if (x.cmdExecutor == null) return false;
                return (x.cmdExecutor.cmds == cmds);
            }) != null;
            if (exist)
            {
                Debug.Log("Cmd is executing! Break it");
                return null;
            }
        }
        if (cmds == null || cmds.Count == 0)
        {
            if (onCompletedEvt != null)
            {
                onCompletedEvt(null);
            }
            return null;
        }

        // Each parallel run gets its own container, tracked in gParallelCmdExecutors until
        // RemoveParallelCmdExecutor or ClearCmds destroys it.
        var container = gCmdExecutors.AddComponent<CmdExecutorContainer>();
        gParallelCmdExecutors.Add(container);
        container.ExecuteParallelCmds(cmds, onCompletedEvt, onFailedEvt);
        return container.cmdExecutor;
    }

    public static void RemoveParallelCmdExecutor(BaseCmdExecutor executor)
    {
        var container = gParallelCmdExecutors.Find(x =>
        {
            return x.cmdExecutor == executor;
        });
        // Also drops entries that compare equal to null, which in Unity includes destroyed
        // components, so stale containers leave the list.
        gParallelCmdExecutors.RemoveAll(x => {
            return x == container || x == null;
        });
        if (container != null)
        {
            Destroy(container);
        }
    }

    /// <summary>
    /// Runs each command once, synchronously, and tests its completion condition at once. Returns
    /// false at the first command whose condition fails right then, calling Final on the condition
    /// and the command first. Null entries are skipped, and a null or empty list passes.
    /// </summary>
    public static bool CheckCmd(List<CmdBaseModel> cmds)
    {
        if (cmds == null || cmds.Count <= 0) return true;
        for (int i = 0, imax = cmds.Count; i < imax; i++)
        {
            var cmd = cmds[i];
            if (cmd == null) continue;
            cmd.Init();
            cmd.Execute();
            var cond = cmd.CreateCompleteCondition();
            if (cond != null)
            {
                cond.Init();
                if (!cond.Execute())
                {
                    cond.Final();
                    cmd.Final();
                    return false;
                }
                cond.Final();
            }
            cmd.Final();
        }
        return true;
    }

    public static void SetModelParam(CmdBaseModel cmd, ModelBase m)
    {
        var container = GetCmdExecutorContainer(cmd);
        if (container != null)
        {
            container.modelParam = m;
        }
    }

    public static ModelBase GetModelParam(CmdBaseModel cmd)
    {
        var container = GetCmdExecutorContainer(cmd);
        if (container != null)
        {
            return container.modelParam;
        }
        return null;
    }

    public static void SetTxtFormatParam(CmdBaseModel cmd, List<object> ps)
    {
        var container = GetCmdExecutorContainer(cmd);
        if (container != null)
        {
            container.txtFormatParams = ps;
        }
    }
    public static List<object> GetTxtFormatParam(CmdBaseModel cmd)
    {
        var container = GetCmdExecutorContainer(cmd);
        if (container != null)
        {
            return container.txtFormatParams;
        }
        return null;
    }

    /// <summary>
    /// The search order settles ownership: serial first, then guide, then parallel containers in
    /// the order they were added. The result is null when no container holds the command.
    /// </summary>
    private static CmdExecutorContainer GetCmdExecutorContainer(CmdBaseModel cmd)
    {
        CmdExecutorContainer container = null;
        if (gSerialCmdExecutor.ContainsCmd(cmd))
        {
            container = gSerialCmdExecutor;
        }
        else if (gGuideCmdExecutor.ContainsCmd(cmd))
        {
            container = gGuideCmdExecutor;
        }
        else
        {
            for (int i = 0, imax = gParallelCmdExecutors.Count; i < imax; i++)
            {
                var cec = gParallelCmdExecutors[i];
                if (cec.ContainsCmd(cmd))
                {
                    container = cec;
                    break;
                }
            }
        }
        return container;
    }

    public static void SetCmdForbidenMask(int mask, bool enable)
    {
        // Example: with 4 already set, enabling 32 gives 36; disabling 4 afterwards leaves 32.
        if (enable)
        {
            cmdForbidenMask |= mask;
        }
        else
        {
            cmdForbidenMask &= ~mask;
        }
        var cmdm = ConstantService.commonConst.GetCmdForbidenMaskModel(mask);
        if (cmdm != null)
        {
            if (enable)
            {
                if(!cmdForbidenHintDic.Contains(cmdm))
                    cmdForbidenHintDic.Add(cmdm);
            }
            else
            {
                cmdForbidenHintDic.Remove(cmdm);
            }
            // Sorting by sort makes CheckHint pick the lowest-sort hint among those that overlap.
            cmdForbidenHintDic.Sort((x, y) =>
            {
                return x.sort.CompareTo(y.sort);
            });
        }
    }

    /// <summary>
    /// Refuses the whole list at the first command that shares a bit with the mask, for example
    /// ctrlLayer 32 against mask 36. Only that command's hint is shown. A null list is refused too.
    /// </summary>
    private static bool CheckCmdCanUse(List<CmdBaseModel> cmds)
    {
        if (cmds == null) return false;
        for (int i = 0, imax = cmds.Count; i < imax; i++)
        {
            if ((cmds[i].ctrlLayer & cmdForbidenMask) != 0)
            {
                CheckHint(cmds[i].ctrlLayer);
                return false;
            }
        }
        return true;
    }

    private static void CheckHint(int ctrlLayer)
    {
        var cmdm = cmdForbidenHintDic.Find(x => (ctrlLayer & x.mask) != 0);
        if (cmdm != null)
        {
            UIDefWinService.ShowPopHintByTextId(cmdm.hint);
        }
    }

    public static void ExecuteCmd(ModelBase parent, int gotoId, Action completedEvt = null, Action failedEvt = null)
    {
        // gotoId serves as both lookup arguments. If no model comes back, neither callback fires.
        var gmm = SetService.FindElseCreateGotoModel(gotoId, gotoId);
        if (gmm == null)
        {
            return;
        }
        gmm.SetCmdParent(parent);
        gmm.Excute(completedEvt, failedEvt);
    }

    void onReturnToLogin()
    {
        // Clears the running commands and forgets every forbidden layer and its hint.
        ClearCmds();
        cmdForbidenMask = 0;
        cmdForbidenHintDic.Clear();
    }

    public static void ClearCmds()
    {
        if (gSerialCmdExecutor != null)
        {
            gSerialCmdExecutor.ClearCmds();
        }
        if (gGuideCmdExecutor != null)
        {
            gGuideCmdExecutor.ClearCmds();
        }
        // Parallel containers are destroyed, while the serial and guide containers are reused and
        // only emptied.
        for (int i = gParallelCmdExecutors.Count - 1; i >= 0; i--)
        {
            var cec = gParallelCmdExecutors[i];
            if (cec != null)
            {
                Destroy(cec);
            }
        }
        gParallelCmdExecutors.Clear();
    }

    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue(gParallelCmdExecutors);
    }
}
