/*
 * Shows info for the last selected actor. On each selection change it looks up the ZoneObject by
 * uid and shows itself only when one is found. When the datum changes, it picks one
 * MainWin_TargetInfo child by object type and subtype, falling back to a 0/0 default, activates
 * only that child and passes it the object. DoUpdateView shows the owner label with personal or
 * team text. It also shows a button that focuses the owner, unless the owner is the player or a
 * group member.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 选中目标面版
/// </summary>
public class MainWin_TargetRoleView : FragmentModel
{
    public List<MainWin_TargetInfo> targetViews;
    public int mBuffMaxShowCount = 5; //现实Buff数量的上限

	/// <summary>
	/// 不可选中目标时提示
	/// </summary>
	public int cantSelectHint = 120052;
    public LabelModel belongLab;
    /// <summary>
    /// Text ids chosen by belongType: 1 uses personalTxtId and 2 uses teamTxtId, each with the
    /// owner name as its argument.
    /// </summary>
    public int personalTxtId;
    public int teamTxtId;

    public GameObject belongBtn;

    ZoneObject mZoneObject;
    MainWin_TargetInfo mCurrTargetView;
#region Unity messages
	protected override void Awake()
	{
		base.Awake();
		ZoneService.onLastSelectedActorChangedEvts += onLastSelectedActorChangedEvt;
		// Called once here so the panel matches a selection made before Awake.
		onLastSelectedActorChangedEvt();
	}
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneService.onLastSelectedActorChangedEvts -= onLastSelectedActorChangedEvt;
    }

	void onLastSelectedActorChangedEvt()
	{
		if (ZoneService.lastSelectedActor != null)
		{
			datum = ZoneObjectService.GetZoneObject(ZoneService.lastSelectedActor.uid, false);
		}
		else
		{
			datum = null;
		}
		// The panel is visible only while a selected object was found.
		gameObject.SetActive(datum != null);
	}

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        mZoneObject = datumAs<ZoneObject>();
        if (mZoneObject != null)
        {
            // A missing cfg gives type 0/0, which matches the default view. For example,
            // objectType 3 with subtype 1 picks the view whose memId is 3 and cfgId is 1.
            var mainType = mZoneObject.cfg != null ? mZoneObject.cfg.objectType : 0;
            var subType = mZoneObject.cfg != null ? mZoneObject.cfg.subObjectType : 0;
            mCurrTargetView = targetViews.Find(x => x.memId == mainType && x.cfgId == subType);
            if (mCurrTargetView == null)
            {
                mCurrTargetView = targetViews.Find(x => x.memId == 0 && x.cfgId == 0);
            }
            if (mCurrTargetView == null)
            {
                // With no match and no default, nothing is activated and no datum is passed on.
                return;
            }
            for (int i = 0, max = targetViews.Count; i < max; ++i)
            {
                var item = targetViews[i];
                item.gameObject.SetActive(item == mCurrTargetView);
            }
        }
        // When the datum is not a ZoneObject, the previously chosen view stays and receives null.
        SetViewDatum(mCurrTargetView, mZoneObject);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (datum != null)
        {
            var m = datumAs<ZoneObject>();
            if(m != null && !string.IsNullOrEmpty(m.belongName))
            {
                SetGameObjectState(belongLab, true);
                // The owner is the player, so there is no one else to focus.
                if(ZoneObjectService.selfUid == m.belongUid)
                {
                    SetGameObjectState(belongBtn, false);
                }
                //如果有队伍 且不是队员就打开按钮
                else if(Singleton<GroupService>.instance.myGroup != null &&
                   Singleton<GroupService>.instance.myGroup.groupMemberSet != null)
                {
                    var memArr = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
                    // The button shows only when the owner's uid is not found among the group
                    // members.
                    SetGameObjectState(belongBtn, memArr.Find(x => x.uid == m.belongUid) == null);
                }
                else
                {
                    // Without a group, any other owner gets the button.
                    SetGameObjectState(belongBtn, true);
                }

                // Any belongType other than 1 or 2 falls through to clearing and hiding the label,
                // while the button keeps the state set above.
                switch (m.belongType)
                {
                    case 2:
                        SetLabelData(belongLab, teamTxtId, new List<object>() { (m.belongName) });
                        return;
                    case 1:
                        SetLabelData(belongLab, personalTxtId, new List<object>() { (m.belongName) });
                        return;
                }
            }
            SetLabelData(belongLab, string.Empty);
            SetGameObjectState(belongLab, false);
        }
    }
#endregion

#region 
    void OnClickBelongBtn()
    {
        var m = datumAs<ZoneObject>();
        // A focus needs the owner's uid; without it the click does nothing.
        if( m != null &&  !string.IsNullOrEmpty(m.belongUid))
        {
            var actor = ZoneService.FindActor(m.belongUid);
            if(actor == null)
            { // 找不到的有可能由于是频道间攻击的
                UIDefWinService.ShowPopHintByTextId(this.cantSelectHint);
                return;
            }
            // A found owner becomes the focused actor through AssistService.
            AssistService.FocusActor(actor, false);
        }
    }
#endregion
}
