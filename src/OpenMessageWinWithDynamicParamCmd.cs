/*
 * Shows a two-button message box whose text uses the format parameters stored for this command. It
 * also prepares follow-up commands from a format template chosen by cmdStrIndex. The template
 * comes from the common constants when the config loads, and the third format parameter supplies
 * the comma-separated values filled into it. Pressing the right (OK) button runs those commands in
 * parallel.
 */
using System.Collections.Generic;
using UnityEngine;
//utility
/// <summary>
/// 打开messagebox界面，使用CmdService.SetTxtFormatParams设置mesesgebox文字模板参数
/// 例如"%s&hhhh"
/// cmdArgs3中可根据打开的窗口配置动态字符串：
/// 如" 275000 &000/bbb/2.33/121/232/44"
///点击成功确定按钮之后，使用第5个字符串，例如"aaa/bbb/20/121/232/44", 打开此窗口
///(显示等级号，名字，评分，三个秒数信息)
/// </summary>
[ModelUniq(791)]
public class OpenMessageWinWithDynamicParamCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int txtId;
	
	[ModelFieldUniq(1)]
	public int leftBtnTextId;
	
	[ModelFieldUniq(2)]
	public int rightBtnTextId;
	
	[ModelFieldUniq(3)]
	public int cmdStrIndex;

    private string cmdStr;

	private List<CmdBaseModel> mGotoCmds;
    private BaseCmdExecutor gCmdExecutor;
	
	/// <summary>
	/// cmdStr stays null when the constant list is missing or has no entry at cmdStrIndex.
	/// </summary>
	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
        if (ConstantService.commonConst.openMessageWinWithDynamicParam != null
         && ConstantService.commonConst.openMessageWinWithDynamicParam.Count > cmdStrIndex)
        {
            cmdStr = ConstantService.commonConst.openMessageWinWithDynamicParam[cmdStrIndex];
        }
	}
	
	
	protected override void DoExecute()
	{
		base.DoExecute();
        string arg1 = string.Empty;
        string arg2 = string.Empty;
        
		List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, leftBtnTextId, WindowModel.ModalResult.mrCancel));
		btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, rightBtnTextId, WindowModel.ModalResult.mrOK));
		
        List<object> args = CmdService.GetTxtFormatParam(this);
        // Only the third parameter is used, and it is cast to string, so it must be a string when
        // present.
        if (args != null && args.Count > 2)
        {
            arg1 = (string)args[2];
        }

        List<string> argList = MathHelper.ParseStringList(arg1, ',');

        // At least six values are needed. The template receives them in the order 0, 2, 1,
        // followed by indices 3 to 5 converted to floats. For example, "aaa,bbb,20,1,2,3" fills
        // the slots with aaa, 20, bbb, 1, 2, 3. With fewer values, arg2 stays empty.
        if (argList != null && argList.Count > 5)
        {
            arg2 = string.Format(cmdStr, argList[0], argList[2], argList[1], MathHelper.TransStrToFloat(argList[3]),
                MathHelper.TransStrToFloat(argList[4]), MathHelper.TransStrToFloat(argList[5]));
        }
        
		// The loader is called even when arg2 is empty.
		mGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(arg2);
        UIDefWinService.ShowMessage(txtId, args, 0, isGoto, btns, false, false);
		
	}

    /// <summary>
    /// Acts only on OK with a non-empty command list. The executor this command started earlier is
    /// removed first, so repeated confirmations do not stack runs.
    /// </summary>
    private void isGoto(WindowModel win)
    {
        if (win != null
            && win.modelResult == WindowModel.ModalResult.mrOK
            && mGotoCmds != null 
            && mGotoCmds.Count > 0)
		{
            CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
			gCmdExecutor = CmdService.ExecuteParallelCmds(mGotoCmds);
        }
    }
}
