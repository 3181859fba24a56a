/*
 * Shows a cost window listing the items parsed from consumeStr with description descId, breaks the
 * command chain, and sends an item-use request when the right button is pressed. DoInit parses
 * consumeStr and turns shouldClose into a flag. DoFinal drops the list, so the list exists only
 * between DoInit and DoFinal.
 */
using System;
using System.Collections.Generic;

[ModelUniqAttribute((int)CmdId.UseItemCheckConsumeCmd)]
public class UseItemCheckConsumeCmd: CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string consumeStr;

    [ModelFieldUniqAttribute(1)]
    public int descId;

    [ModelFieldUniqAttribute(2)]
    public int shouldClose;

    [ModelFieldUniqAttribute(3)]
    public int leftBtnDescId;

    [ModelFieldUniqAttribute(4)]
    public int RightBtnDescId;

    private List<ItemInfoModel> consumes;
    private ItemInfoModel item;
    private bool shouldCloseWin;

     
    protected override void DoInit()
    {
        base.DoInit();
        MathHelper.ParseItemStrByDot(consumeStr, out consumes);
        shouldCloseWin = MathHelper.SwitchIntToBool(shouldClose);


    }

    protected override void DoFinal()
    {
        consumes = null;
        item = null;
        base.DoFinal(); 
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        TextModel tm = SysDefService.GetTMById(descId);
        // A missing text model leaves the description empty instead of failing.
        string descStr = string.Empty;
        if (tm != null)
        {
            descStr = tm.text;
        }
        UIDefWinService.ShowCostItemsDefaultWin(descStr, consumes , OnClickRightEvt , leftBtnDescId , RightBtnDescId);
        SetToBreak(true);
    }

    private void OnClickRightEvt(string uid , WindowModel win)
    {
        GameFacade.QuestUseItem(uid, (bool skip, int error) =>
        {
            // On error 0 the window is closed when shouldCloseWin is set and refreshed otherwise;
            // any nonzero error leaves the window as it is.
            if(error.Equals(0)) 
            {
                if(shouldCloseWin) 
                {
                    UIService.CloseWindow(win);
                } 
                else 
                {
                    win.Refresh();
                }
                
            }
        });
    }
}
