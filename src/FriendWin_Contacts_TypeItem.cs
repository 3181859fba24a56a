/*
 * A collapsible group row for one friend type that shows the type name and an online/total count
 * and points its friend adapter at that type. Toggling it flips the arrows, plays the tween, and
 * reselects the remembered friend when opened. SelectFriend runs a coroutine that first opens the
 * group if it is closed, then selects the given friend, or the first one when none is given.
 * Clicks go to the fragment's OnClickFriendTypeItem.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class FriendWin_Contacts_TypeItem : ListItemView
{
    public LabelModel nameLab;
    public LabelModel numLab;
    public GameObject topArrow;
    public GameObject bottomArrow;
    public UIPlayTween tween;
    public ToggleModel toggle;
    public FriendAdapter friendAdapter;

    private FriendModel mLastSel;

    protected override void Awake()
    {
        base.Awake();

        if(toggle != null){
            toggle.OnToggledEvt += OnToggled;
        }
    }

    protected override void DoOnDestroy()
    {
        if (toggle != null)
        {
            toggle.OnToggledEvt -= OnToggled;
        }
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        FriendTypeModel info = liteDatum as FriendTypeModel;
        if (info != null)
        {
            SetLabelData(nameLab, info.nameTxt);

            List<FriendModel> fms = Singleton<FriendService>.instance.GetFriendByType(info.friendType);
            // The label gets online count then total, e.g. 2 and 5 when 2 of 5 friends of this
            // type are online.
            SetLabelData(numLab, new List<object>() { fms.FindAll(x => x.objLiteModel.isOnline).Count, fms.Count });
            friendAdapter.SetFriendType(info.friendType);
        }
    }

    protected override void OnToggled()
    {
        base.OnToggled();

        // The top arrow shows while the group is open and the bottom arrow while it is closed.
        SetGameObjectState(topArrow, toggle.value);
        SetGameObjectState(bottomArrow, !toggle.value);
        if (tween != null)
        {
            tween.Play(toggle.value);
        }

        if (toggle.value)
        {
            friendAdapter.SelectFriend(mLastSel);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickFriendTypeItem", this);
    }

    private IEnumerator SelectFriendCo(FriendModel fm)
    {
        bool reSel = false;
        // A closed group is opened by a simulated click, and the selection is then repeated after
        // the delay below.
        if (!toggle.value)
        {
            SimulationClickMast();
            reSel = true;
        }
        mLastSel = fm;
        if (mLastSel == null)
        {
            // With no friend given, the adapter's first row is used.
            mLastSel = friendAdapter.GetLiteData<FriendModel>(0);
        }

        friendAdapter.SelectFriend(mLastSel);
        if (reSel)
        {
            // The selection is applied a second time two frames after the simulated open.
            yield return null;
            yield return null;
            friendAdapter.SelectFriend(mLastSel);
        }
    }

    public void SelectFriend(FriendModel fm)
    {
        // Stopping earlier runs means only the latest request performs its delayed reselect.
        StopAllCoroutines();
        StartCoroutine(SelectFriendCo(fm));
    }
}
