/*
 * Registration fragment: it clears both inputs on each enable and registers only when both are
 * filled. On the registration-success event it logs in with the same account and password.
 */
using UnityEngine;

public class RegistView : FragmentModel 
{
	public UIInput accountInput;
	
	public	UIInput	pwdAccount;
	
	protected override void Awake()
	{
		base.Awake();
		EventService.ASResponseEvents.OnRegistSucceedEvt += registerSucc;
	}

	protected override void DoEnable()
	{
		base.DoEnable();
		accountInput.value = string.Empty;
		pwdAccount.value = string.Empty;
	}
	
	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		EventService.ASResponseEvents.OnRegistSucceedEvt -= registerSucc;
	}
	
	private void registerSucc()
	{
		// Reads the inputs when the event fires, so they must still hold the registered values.
		GameStateService.account.AccountLogin(accountInput.value, pwdAccount.value);
	}
	
	private void	OnRegistClick(ButtonModel btn)
	{
		if(string.IsNullOrEmpty (accountInput.value) || string.IsNullOrEmpty (pwdAccount.value))
		{
			UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_USERNAME_PASSWORD_EMPTY);
			return;
		}
		GameStateService.account.AccountRegist(accountInput.value, pwdAccount.value);
	}
}
