/*
 * Drives a login window that reads account and password fields and asks the account service to log
 * in, register or log in as a guest. After a registration succeeds, the handler logs in with
 * whatever the two fields still hold.
 */
using UnityEngine;

public class LoginView : WindowModel
{
	public UIInput accountInput;
	public UIInput pwdAccount;
	public ToggleModel remeberPwdToggle;
	public ToggleModel autoLoginToggle;

	public ToggleModel mLoginToggle;

	/// <summary>
	/// The first enable keeps the fields as they are, and each later enable empties both inputs.
	/// </summary>
	private bool isFirst = true;

	protected override void Awake ()
	{
		// This is subscribed here and removed in DoOnDestroy, so the handler lasts as long as the
		// window.
		EventService.ASResponseEvents.OnRegistSucceedEvt += registerSucc;
	}
	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		EventService.ASResponseEvents.OnRegistSucceedEvt -= registerSucc;		
	}

	protected override void DoEnable()
	{
		base.DoEnable ();

		if (!isFirst)
		{
			ClearValue ();
		}

		isFirst = false;
	}

	void ClearValue()
	{
		accountInput.value = string.Empty;
		pwdAccount.value = string.Empty;
	}

	void SetValue()
	{
		bool rememberIsOn = GameStateService.account.rememberPwd;

		if(remeberPwdToggle != null && remeberPwdToggle.toggle != null)
		{
			remeberPwdToggle.toggle.Set(rememberIsOn);
		}

		bool autoLoginIson = GameStateService.account.AutoAuth;
		
		if(autoLoginToggle != null && autoLoginToggle.toggle != null)
		{
			autoLoginToggle.toggle.Set(autoLoginIson);
		}

		string accountName = string.Empty;
		if (GameStateService.account.accountInfo!=null) 
		{
			accountName = GameStateService.account.accountInfo.userName;
		}

		if (accountInput != null)
		{
			accountInput.value = accountName;
		}

		string pwdValue = string.Empty;

		// The saved password fills the field only when remember-password is on; otherwise the
		// field is left empty.
		if (rememberIsOn && GameStateService.account.accountInfo != null) 
		{
			pwdValue = GameStateService.account.accountInfo.passWord;
		}

		if (pwdAccount != null)
		{
			pwdAccount.value = pwdValue;
		}
	}

	private void registerSucc()
	{
		GameStateService.account.AccountLogin (accountInput.value, pwdAccount.value);
	}

	public void OnLoginGameClick(ButtonModel btn)
	{
		// Both fields must be non-empty, or hint 10017 is shown and no request is sent.
		if (string.IsNullOrEmpty(accountInput.value) || string.IsNullOrEmpty(pwdAccount.value)) 
		{
			UIDefWinService.ShowPopHintByTextId(10017, null);
			return;
		}
		string API_Name = accountInput.value;
		string API_Pwd = pwdAccount.value;
		// When the toggle is on, the values are used to log in; when it is off, the same values
		// register a new account.
		if (mLoginToggle.value) {
			GameStateService.account.AccountLogin (API_Name, API_Pwd);
		} else {
			GameStateService.account.AccountRegist (API_Name, API_Pwd);
		}
	}


	public void OnGuestLoginClick(ButtonModel btn)
	{
		GameStateService.account.AccountTouristLogin ();
	}
}
