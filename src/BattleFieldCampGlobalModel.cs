/*
 * Holds the shared state of a camp battle: both team scores, the title id, a countdown, the latest
 * command for each resource point and the camp name command. Every setter except ClearPoint
 * notifies listeners.
 */
using System;
using System.Collections.Generic;

public class BattleFieldCampGlobalModel : ModelBase
{
	public long team1Score;

	public long team2Score;

	public int titleId;

	public long countDown;

	public List<CampResPointCmd> pointCmds = new List<CampResPointCmd>();

	public CampNameCmd nameCmd;

	public void SetResPoint(CampResPointCmd cmd)
	{
		// Upsert keyed by resPointUid: a new uid is appended, and a known one replaces its entry
		// in place, so the list keeps first-arrival order.
		int num = this.pointCmds.FindIndex((CampResPointCmd x) => x.resPointUid.Equals(cmd.resPointUid));
		if (num < 0)
		{
			this.pointCmds.Add(cmd);
		}
		else
		{
			this.pointCmds[num] = cmd;
		}
		this.NotifyDatumChange();
	}

	public void ClearPoint()
	{
		this.pointCmds.Clear();
	}

	public void SetCampName(CampNameCmd cmd)
	{
		this.nameCmd = cmd;
		this.NotifyDatumChange();
	}

	public void SetTeamScore(GameS2CSprotoType.game_s2c_20v20_team_score.request request)
	{
		this.titleId = (int)request.title_id;
		this.countDown = request.countdown;
		this.team1Score = request.team_1_score;
		this.team2Score = request.team_2_score;
		this.NotifyDatumChange();
	}
}
