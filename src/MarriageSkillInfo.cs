/*
 * Fills a two-person panel from SocialExtraService.socialDic. It takes the uid in the list under
 * key 2 (else key 1) that is not selfUid, looks up that friend through FriendService, and shows
 * friendliness, the friend's head, name and time label. It then draws the own head and name in the
 * slot chosen by selfSex. Refresh is hooked to friend model changes and also run once in Awake,
 * and unhooked in DoOnDestroy. fm keeps the looked-up friend for OnClickOtherHead.
 */
using UnityEngine;
using System.Collections.Generic;

public class MarriageSkillInfo : FragmentModel
{
	public GameObject nullGo;
	public GameObject infoGo;
	public LabelModel marriageTimeLab;
	public LabelModel socialTypeLab;
	public LabelModel friendinessLab;
	public UISprite maleHeadIcon;
	public UISprite femaleHeadIcon;
	public BoxCollider maleHeadBoxCollider;
	public BoxCollider femalHeadBoxCollider;
	public LabelModel maleNameLab;
	public LabelModel femaleNameLab;

	/// <summary>
	/// Friend found for the other uid in the last DoUpdateView; when none is found it stays null
	/// and OnClickOtherHead does nothing.
	/// </summary>
	FriendModel fm;

	override protected void Awake()
	{
		base.Awake ();
		SetService.gFriendModelSet.onDataChangeEvts += Refresh;
		Refresh ();
	}

	override protected void DoOnDestroy()
	{
		base.DoOnDestroy ();
		SetService.gFriendModelSet.onDataChangeEvts -= Refresh;
	}

	override protected void DoUpdateView ()
	{
		base.DoUpdateView ();
		// nullGo and infoGo use exact complement conditions: nullGo shows when the dictionary is
		// missing or has neither key 1 nor key 2.
		SetGameObjectState (nullGo, SocialExtraService.socialDic == null || (!SocialExtraService.socialDic.ContainsKey(2) && !SocialExtraService.socialDic.ContainsKey(1)));
		SetGameObjectState (infoGo, SocialExtraService.socialDic != null && ( SocialExtraService.socialDic.ContainsKey(2) || SocialExtraService.socialDic.ContainsKey(1)));
		SetGameObjectState (socialTypeLab, SocialExtraService.socialDic != null && SocialExtraService.socialDic.ContainsKey(1));
		SetGameObjectState (marriageTimeLab, SocialExtraService.socialDic != null && SocialExtraService.socialDic.ContainsKey(2));
		string str = string.Empty;
		// Key 2 wins when both keys exist. Find returns the first uid that differs from selfUid,
		// e.g. {self, "42"} gives "42"; if every entry equals selfUid, Find returns null.
		if (SocialExtraService.socialDic != null && SocialExtraService.socialDic.ContainsKey(2))
			str = SocialExtraService.socialDic[2] != null ? SocialExtraService.socialDic[2].Find(x => x != ZoneObjectService.selfUid) : string.Empty;
		else if (SocialExtraService.socialDic != null && SocialExtraService.socialDic.ContainsKey(1))
			str = SocialExtraService.socialDic[1] != null ? SocialExtraService.socialDic[1].Find(x => x != ZoneObjectService.selfUid) : string.Empty;
		// str can be empty or null here; a null result leaves the other player's labels and head
		// untouched.
		fm = Singleton<FriendService>.instance.GetFriendModel(str);
		if (fm != null) 
		{
			this.SetLabelData(friendinessLab, new List<object>() { fm.myFriendDegree });
			var tmp = ZoneObjectService.GetHeadIconByCfgId(fm.headIconID);
			// Sex falls back to 0 when objLiteModel is missing, which routes head and name to the
			// male slots.
			var sex = fm.objLiteModel != null ? fm.objLiteModel.playerSex : 0;
			SetHeadIcon(sex, tmp != null ? tmp.GetIconBySize(false) : string.Empty);
			SetName(sex, fm.objLiteModel != null ? fm.objLiteModel.playerName : string.Empty);
			// extraTime is converted from server to local time before formatting.
			this.SetLabelData(marriageTimeLab, new List<object>() { TimerService.TransferServTimeToLocal(fm.extraTime).ToString("yyyy-MM-dd HH:mm") });
		}
		// Own data is drawn after the other's into the slot picked by selfSex, so with equal sex
		// values it overwrites the other's head and name.
		var head = ZoneObjectService.GetHeadIconByCfgId (ZoneObjectService.selfHeadIconId);
		SetHeadIcon (ZoneObjectService.selfSex, head != null ? head.GetIconBySize(false) : string.Empty);
		// Only the slot not holding the own head gets its collider: selfSex 0 enables the female
		// collider, any other value the male one.
		SetComponentState (maleHeadBoxCollider, !(ZoneObjectService.selfSex == 0));
		SetComponentState (femalHeadBoxCollider, ZoneObjectService.selfSex == 0);
		SetName (ZoneObjectService.selfSex, ZoneObjectService.selfName);
	}

	/// <summary>
	/// Sex 0 uses the male slot and 1 the female slot; other values draw nothing. SetName below
	/// follows the same rule.
	/// </summary>
	void SetHeadIcon(int sex, string headStr)
	{
		switch (sex) 
		{
		case 0:
			SetSpriteMakePixelPerfect (maleHeadIcon, headStr);
			break;
		case 1:
			SetSpriteMakePixelPerfect (femaleHeadIcon, headStr);
			break;
		default:
			break;
		}
	}

	void SetName(int sex, string nameStr)
	{
		switch (sex) 
		{
		case 0:
			SetLabelData (maleNameLab, nameStr);
			break;
		case 1:
			SetLabelData (femaleNameLab, nameStr);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Opens the info and menu window for fm's uid, pivoted right of this object.
	/// </summary>
	void OnClickOtherHead()
	{
		if (fm != null)
			UIDefWinService.OpenTargetLiteInfoAndMenuWin (fm.uid, classify, UIWidget.Pivot.Right, gameObject,false);
	}
}
