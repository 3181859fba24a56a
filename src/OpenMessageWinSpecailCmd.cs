/*
 * Shows a two-button message with text txtId and remainTime, then runs goto cmdId on OK and goto
 * cancelCmdId on cancel. Each button's settings come from a comma list parsed in DoCfgLoaded. The
 * first number is the text id, and an optional second one switches the button to
 * RemainTimeType_Execute_Btn with that value. Goto models are looked up when the result arrives,
 * not in advance.
 */
using UnityEngine;
using System.Collections.Generic;

[ModelUniqAttribute((int)CmdId.OpenMessageWinSpecailCmd)]
public class OpenMessageWinSpecailCmd : CmdBaseModel
{

    [ModelFieldUniqAttribute(0)]
    public int txtId = 0;//内容
    
    [ModelFieldUniqAttribute(1)]
    public int cmdId = 0;//执行cmd

    [ModelFieldUniqAttribute(2)]
    public string leftBtnArgs = null;//左btn文字

    [ModelFieldUniqAttribute(3)]
    public string rightBtnArgs = null;//右btn文字

    [ModelFieldUniqAttribute(4)]
    public int remainTime = 0;//sec

    [ModelFieldUniqAttribute(5)]
    public bool changeBtnSprite = false;//使用过切换资源
    
    [ModelFieldUniqAttribute(6)]
    public int cancelCmdId = 0; // 取消的时候执行的cmd

    private List<int> leftBtnTxtList = null;
    private List<int> rightBtnTxtList = null;

    public OpenMessageWinSpecailCmd()
    {
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        this.leftBtnTxtList = MathHelper.ParseNumList(leftBtnArgs, ','); 
        this.rightBtnTxtList = MathHelper.ParseNumList(rightBtnArgs, ',');
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        // Example: "2001" gives text 2001 with type Nil; "2001,5" gives text 2001 with
        // RemainTimeType_Execute_Btn and 5. An empty list gives text id 0, and numbers past the
        // second are ignored.
        if (this.leftBtnTxtList.Count < 2)
        {
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, this.leftBtnTxtList.Count > 0 ? this.leftBtnTxtList[0] : 0, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        }
        else
        {
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, this.leftBtnTxtList[0], WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, this.leftBtnTxtList[1]));
        }
        if (this.rightBtnTxtList.Count < 2)
        {
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, this.rightBtnTxtList.Count > 0 ? this.rightBtnTxtList[0] : 0, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        }
        else
        {
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, this.rightBtnTxtList[0], WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, this.rightBtnTxtList[1]));
        }

        UIDefWinService.ShowMessage(this.txtId, null, remainTime, ResultEvt, btnList, this.changeBtnSprite, false);
    }

    private void ResultEvt(WindowModel win)
    {
        if (win != null)
        {
            if (win.modelResult == WindowModel.ModalResult.mrOK)
            {
                GotoModel gotoModel = SetService.FindElseCreateGotoModel(cmdId, cmdId);

                if (gotoModel != null)
                {
                    gotoModel.Excute(null);
                }
            }

            // The two checks are independent; a result that is neither mrOK nor mrCancel runs no
            // goto.
            if (win.modelResult == WindowModel.ModalResult.mrCancel)
            {
                // With cancelCmdId left at 0 the lookup still runs with id 0, and a goto executes
                // only if a model comes back.
                GotoModel cancelModel = SetService.FindElseCreateGotoModel(cancelCmdId, cancelCmdId);

                if (cancelModel != null)
                {
                    cancelModel.Excute(null);
                }
            }
        }
    }
}
