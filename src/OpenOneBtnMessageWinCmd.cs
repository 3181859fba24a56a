/*
 * Shows a message with text txtId and remainTime, with a single centre button that closes with
 * mrOK, then runs goto cmdId on that result. leftBtnArgs, parsed in DoCfgLoaded, holds the
 * button's text id and an optional second number that switches it to RemainTimeType_Execute_Btn
 * with that value.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 单按钮确认提示框(确认后执行cmd)
/// </summary>
[ModelUniqAttribute((int)CmdId.OpenOneBtnMessageWinCmd)]
public class OpenOneBtnMessageWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int txtId = 0;//内容

    [ModelFieldUniqAttribute(1)]
    public string leftBtnArgs = null;//左btn文字

    [ModelFieldUniqAttribute(2)]
    public int remainTime = 0;//sec

    [ModelFieldUniqAttribute(3)]
    public int cmdId = 0;

    private List<int> leftBtnTxtList = null;

    public OpenOneBtnMessageWinCmd()
    {
        
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        this.leftBtnTxtList = MathHelper.ParseNumList(leftBtnArgs, ',');
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        // Fewer than two numbers leave the button type Nil, and an empty list falls back to text
        // id 0. Example: "3001,10" gives text 3001 with RemainTimeType_Execute_Btn and 10.
        if (this.leftBtnTxtList.Count < 2)
        {
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, this.leftBtnTxtList.Count > 0 ? this.leftBtnTxtList[0] : 0, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        }
        else
        {
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, this.leftBtnTxtList[0], WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, this.leftBtnTxtList[1]));
        }

        UIDefWinService.ShowMessage(this.txtId, null, remainTime, (WindowModel w) =>
        {
            if (w != null)
            {
                if (w.modelResult == WindowModel.ModalResult.mrOK)
                {
                    // The goto is resolved at click time; a null model or any result other than
                    // mrOK runs nothing.
                    GotoModel gotoModel = SetService.FindElseCreateGotoModel(cmdId, cmdId);

                    if (gotoModel != null)
                    {
                        gotoModel.Excute(null);
                    }
                }
            }
        }, btnList, false);
    }
}
