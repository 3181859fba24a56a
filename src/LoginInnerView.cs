/*
 * Clears both input fields each time the view is enabled. The login click shows an error hint if
 * either field is empty, and otherwise passes both values to the account login.
 */
using UnityEngine;

public class LoginInnerView : FragmentModel
{
	public UIInput accountInput;

	public UIInput pwdAccount;

	protected override void DoEnable()
	{
		base.DoEnable();
		accountInput.value = string.Empty;
		pwdAccount.value = string.Empty;
	}

	public void OnLoginClick(ButtonModel btn)
	{
		if (string.IsNullOrEmpty(accountInput.value) || string.IsNullOrEmpty(pwdAccount.value))
		{
			UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_USERNAME_PASSWORD_EMPTY);
		}
		else
		{
			GameStateService.account.AccountLogin(accountInput.value, pwdAccount.value);
		}
	}
}
