
/// <summary>
/// Menu entry whose parent is an NPCCmdModel. It forwards sort weight, visibility and execution to
/// that parent; when npcStaticCmd is null it has weight 0, is never shown, and runs only the base
/// execution.
/// </summary>
public class NPCCmdMenu : CmdBaseModel
{
   
    public NPCCmdModel npcStaticCmd
    {
        get
        {
            return this.parentAs<NPCCmdModel>();
        }
    }

    public long sortWeight
    {
        get
        {
            if (npcStaticCmd != null)
            {
                return npcStaticCmd.sortWeight;
            }
            return 0;
        }
    }

    public bool CheckCanShow()
    {
        if (npcStaticCmd != null)
        {
            return npcStaticCmd.CheckCanShow();
        }
        return false;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (npcStaticCmd != null)
        {
            npcStaticCmd.ExecuteCmds();
        }
    }

}
