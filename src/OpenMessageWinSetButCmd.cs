/*
 * Shows a two-button message with text txtId, formatted with parameters that CmdService derives
 * from this command, and runs goto cmdId only when the right button is chosen. The goto model is
 * resolved once in DoCfgLoaded and reused on every confirmation.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 通用提示框(包含回调)
/// </summary>
[ModelUniqAttribute((int)CmdId.OpenMessageWinSetButCmd)]
public class OpenMessageWinSetButCmd : CmdBaseModel
{

    [ModelFieldUniqAttribute(0)]
    public int txtId = 0;//内容
    
    [ModelFieldUniqAttribute(1)]
    public int cmdId = 0;//执行cmd

    [ModelFieldUniqAttribute(2)]
    public int leftBtnTextId = 0;//左btn文字
   
    [ModelFieldUniqAttribute(3)]
    public int rightBtnTextId = 0;//右btn文字

    //确认对象
    private GotoModel gotoModel = null;

    public OpenMessageWinSetButCmd()
    {
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        //确认对象
        gotoModel = SetService.FindElseCreateGotoModel(cmdId, cmdId);
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        // The left button closes with mrCancel, which isGoto ignores; the right button closes with
        // mrOK. Neither button has a countdown type.
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, this.leftBtnTextId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, this.rightBtnTextId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));

        List<object> param = CmdService.GetTxtFormatParam(this);
        UIDefWinService.ShowMessage(this.txtId, param, 0, isGoto, btnList);
    }

    private void isGoto(WindowModel win)
    {
        if (win != null)
        {
            // A null window or any result other than mrOK runs nothing.
            if(win.modelResult == WindowModel.ModalResult.mrOK)
            {
                if (gotoModel != null)
                {
                    gotoModel.Excute(null);
                }           
            }      
        }
    }
}
