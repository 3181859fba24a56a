/*
 * Login window with three child views, first, register and login, shown one at a time. Every
 * enable resets to the first view, and the visitor button starts a tourist login.
 */
using UnityEngine;

public class LoginWin : WindowModel 
{
	
	public GameObject	firstView;
	
	public GameObject	registView;
	
	public GameObject	loginView;
	
	
	private void SetValue ()
	{
	}
	
	
	protected override void DoEnable()
	{
		base.DoEnable();
		InitView();
	}
	
	private void	InitView()
	{
		SetGameObjectState(firstView, true);
		SetGameObjectState(registView, false);
		SetGameObjectState(loginView, false);
	}
	
	private void	GoRegist()
	{
		SetGameObjectState(firstView, false);
		SetGameObjectState(registView, true);
		SetGameObjectState(loginView, false);
	}
	
	private void	GoLogin()
	{
		SetGameObjectState(firstView, false);
		SetGameObjectState(registView, false);
		SetGameObjectState(loginView, true);
	}


	private void	OnVisitorLoginClick(ButtonModel btn)
	{
		GameStateService.account.AccountTouristLogin ();
	}
}
