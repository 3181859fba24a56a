/*
 * Server picker window that fills rightAdapter from the account's server list according to the
 * chosen tab: a numbered range, servers where the player has a role, or recommended servers. On
 * open it waits one frame, then simulates a click on the my-servers toggle if any such server
 * exists, or on the recommend toggle otherwise. Picking a server stores it as the account's
 * current server and closes the window.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class ServerListView : WindowModel {
    public ServerWin_ServerBoardAdapter rightAdapter;
	public ToggleModel myServerBtn;
    public ToggleModel recommendBtn;
	
	/// <summary>
	/// Kept so that reopening stops the previous delayed selection before starting a new one.
	/// </summary>
	Coroutine mOpenCo;
	void OnOpen()
	{
		if(mOpenCo != null)
			StopCoroutine(mOpenCo);
		mOpenCo = StartCoroutine(Open());
	}
	IEnumerator Open()
	{
		// Yielding a plain value makes Unity resume the coroutine on the next frame, so the toggle
		// click comes one frame after open.
		yield return 1;
		if(HasMyServerList())
		{
			myServerBtn.SimulationClick(true);
		}
		else
		{
			recommendBtn.SimulationClick(true);
		}
	}
	public void ServerClick(ServerInfo datum) {
        // ServerView reads CurPlayServ when it is enabled again to show the chosen server.
        GameStateService.account.CurPlayServ = datum;
        UIService.CloseWindow(this);
    }
	
	private void ServerTabClick(ServerTab datum)
	{
		if(GameStateService.account.serverList == null || GameStateService.account.serverList.Count <= 0)
        {
            Debug.Log("server list is null!!!!");
            return;
        }
		List<ServerInfo> arr = new List<ServerInfo>();		
        
        // Tab bounds are 1-based and inclusive. Tab 11..20 with 15 servers reads indices 10
        // through 14, because the end is clamped to the list size.
        int startPos = datum.min - 1 ; 
        int endPos = Mathf.Min(datum.max, GameStateService.account.serverList.Count) - 1; 
		for (int i = startPos; i <= endPos; i++)
		{
			arr.Add(GameStateService.account.serverList[i]);
		}
		rightAdapter.SetData(arr);
	}
	private void MyServerClick(ButtonModel btn) {
        if(GameStateService.account.serverList == null || GameStateService.account.serverList.Count <= 0){
            return;
        }
        List<ServerInfo> arr = new List<ServerInfo>();
        for (int i = 0, iMax = GameStateService.account.serverList.Count - 1; i <= iMax; i++) {
            // Keeps only servers with a non-empty playerName, the same test HasMyServerList uses.
            if(!string.IsNullOrEmpty(GameStateService.account.serverList[i].playerName)){
                arr.Add(GameStateService.account.serverList[i]);
            }
        }
        rightAdapter.SetData(arr);
    }

    private void RecommendSerClick(ButtonModel btn) {
        if (GameStateService.account.serverList == null || GameStateService.account.serverList.Count <= 0){
            return;
        }
        rightAdapter.SetData(GameStateService.account.serverList.FindAll(x => {
			// object.Equals compares with the boxed int 1, so a server matches only when serveType
			// holds the int 1.
			return object.Equals(x.serveType, 1);
		}));
    }
    
    /// <summary>
    /// True when at least one server has a non-empty playerName. A null list gives false.
    /// </summary>
    private bool HasMyServerList()
    {
        if (GameStateService.account.serverList == null)
            return false;
		List<ServerInfo> arr = new List<ServerInfo>();
        for (int i = 0, iMax = GameStateService.account.serverList.Count - 1; i <= iMax; i++) 
        {
            if(!string.IsNullOrEmpty(GameStateService.account.serverList[i].playerName))
			{
                arr.Add(GameStateService.account.serverList[i]);
            }
        }
		return arr.Count > 0;
    }
}
