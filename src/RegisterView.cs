/*
 * Registration window with account, password and confirmation inputs. It clears them on each
 * enable and sends the registration only when account and password are filled and both password
 * fields match.
 */
using UnityEngine;


public class RegisterView : WindowModel 
{
	public UIInput accountInput;
	public UIInput	pwdInput;
	
	public UIInput	confirmPwdInput;
	
	private int	openWinId;

	protected override void Start()
	{
		base.Start();
	}
	
	protected override void DoEnable()
	{
		base.DoEnable();
		// Unity object checks, so unassigned inputs are skipped.
		if(accountInput)
			accountInput.value = string.Empty;
		if(pwdInput)
			pwdInput.value = string.Empty;
		if(confirmPwdInput)
			confirmPwdInput.value = string.Empty;
	}
	
	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
	}

	public void	OnRigisterClick(ButtonModel btn)
	{
		string account = accountInput.value;
		string pwd = pwdInput.value;
		string confirmPwd = confirmPwdInput.value;
		// Emptiness is checked, and confirmPwd must match pwd.
		if (string.IsNullOrEmpty (account))
		{
			UIDefWinService.ShowPopHintByTextId (10018);
			return;
		}
		if(string.IsNullOrEmpty(pwd))
		{
			UIDefWinService.ShowPopHintByTextId(10019);
			return;
		}
		// A mismatch returns without showing any hint.
		if(pwd != confirmPwd)
		{
			return;
		}
		// Keeps the clicked button's windowParam before the request is sent.
		openWinId = btn.windowParam;
		GameStateService.account.AccountRegist(account, pwd);
	}
}
