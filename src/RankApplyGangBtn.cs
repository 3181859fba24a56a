/*
 * Popup button that sends a league application for the rank row bound to it. When the server
 * answers with errno 0, it shows a hint that takes the row's col_2 as its parameter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;
using Sproto;

public class RankApplyGangBtn : WindowModel
{
	public RankApplyGangBtn(){}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		RankDetailModel model = this.liteDatumAs<RankDetailModel>();
	}

	protected override void OnClick()
	{
		RankDetailModel model = this.liteDatumAs<RankDetailModel>();
		if(model !=null){
			GameFacade.QuestApplyLeague(new List<string> (){ model.uid }, (SprotoTypeBase rsp) => {
				game_c2s_apply_league.response response = (game_c2s_apply_league.response)rsp;
				if(response != null){
					if(response.errno.Equals(0)){
						UIDefWinService.ShowPopHintByTextId(290017,new List<object>(){model.col_2});
					}
				}
			});
		}
		// This runs even when no row is bound, and it does not wait for the server reply, so a
		// click closes the popup at once.
		CloseSelf ();
	}
	
	public void CloseApplyGangBtn ()
	{
		CloseSelf ();
	}
}
