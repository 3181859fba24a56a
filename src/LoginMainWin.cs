/*
 * Login main window: it plays the login music list, shows login errors in a message box, and from
 * its buttons opens the bulletin window or logs out through the SDK.
 */
using System;
using System.Collections.Generic;

public class LoginMainWin : WindowModel {

	public LabelModel tip;

	public List<string> bgm;
	/// <summary>
	/// Static, so only the first instance in the process uses PlayList; later instances call
	/// PlayListCoSelf.
	/// </summary>
	private static bool gFirst = true;
	protected override void Start()
	{
		if(gFirst)
		{
			gFirst = false;
			BGMService.PlayList(bgm);
		}
		else
		{
			BGMService.PlayListCoSelf(bgm);
		}
		EventService.GSResponseEvents.OnLoginErrorEvt += GameLoginFail;
		DebugerService.Tick("LoginMainWin.Start");
	}
	

	protected override void DoOnDestroy(){
		base.DoOnDestroy();
		EventService.GSResponseEvents.OnLoginErrorEvt -= GameLoginFail;
	}

	private bool GameLoginFail(NetErrorParams param)
	{
		// Fills the error-definition set lazily on the first failure if it is still empty.
		if (SetService.gErrMsgDefSet.count.Equals(0))
		{
			SetService.FillAllErrMsgDef(SetService.gErrMsgDefSet);
		}
		ErrMsgDef errMsgDef = SetService.gErrMsgDefSet.FindModel(x => x.errno.Equals((int)param.errno));
		// Error numbers with no definition show nothing; the handler returns false in every case.
		if (errMsgDef != null)
		{
			var buttons = new List<ConfirmWinBtn>();
			buttons.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK));
			UIDefWinService.ShowMessage(errMsgDef.errmsg.GetFinalText(UtilityService.Fmt.ParseXStringList(param.errargs)), null, 0, buttons);
		}
		return false;
	}

	public void	SetTipVisible(bool visible)
	{
		NGUITools.SetActive(tip.gameObject, visible);
	}
	
	#region ButtonCallBack Event============
	
	public void noticeBtnClick(ButtonModel btn)
	{
		BulletinService.OpenBulletinWin(true);
	}
	
	public void ChangeAccountClick(ButtonModel btn)
	{
		ISDKInterface.instance.Logout();
	}
	
	#endregion
}
