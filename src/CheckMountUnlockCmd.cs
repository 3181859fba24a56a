/*
 * Looks up mount mountId and, when its unlock state equals unlockToBreak, runs goto gotoId and
 * breaks the chain; a missing mount lets the chain continue.
 */
using UnityEngine;

[ModelUniqAttribute((int)CmdId.CheckMountUnlockCmd)]
public class CheckMountUnlockCmd : CmdBaseModel
{

    [ModelFieldUniqAttribute(0)]
    public int mountId = 0;

    [ModelFieldUniqAttribute(1)]
    public int gotoId = 0;

    [ModelFieldUniqAttribute(2)]
    public bool unlockToBreak = true;

    public CheckMountUnlockCmd()
    {
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        
        PlayerMountModel mModel = MountService.GetModel(this.mountId);
        if(mModel == null) {
            return;
        }

        // The default true fires on an unlocked mount; false fires on a locked one instead.
        if(mModel.unlock == unlockToBreak) {
            GotoService.Execute(gotoId);
            SetToBreak(true);   
        }          
    }
}
