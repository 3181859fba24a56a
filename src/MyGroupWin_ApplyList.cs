/*
 * Fragment for pending join applications, refreshed on each GroupService group data change. The
 * clear button is enabled, and the auto-enter mark shown, only for the leader; the mark also needs
 * auto enter to be on. Accepting or rejecting an entry sends a request and, in the response
 * callback, removes that applicant from GroupService. Clearing drops all applicants and shows a
 * hint only when errno is 0. The auto-enter button requests the opposite of the current flag and
 * refreshes on success.
 */
using UnityEngine;

using Sproto;
using GameSprotoType;

public class MyGroupWin_ApplyList : FragmentModel
{
    public ButtonModel mClearListBtn;
    public UISprite autoEnter;

    protected override void Awake()
    {
        base.Awake();

        Singleton<GroupService>.instance.OnGroupDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        Singleton<GroupService>.instance.OnGroupDataChangeEvts -= Refresh;
    }

    protected override void Start()
    {
        base.Start();

        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SetButtonState(mClearListBtn, Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader);

        SetGameObjectState(autoEnter, (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader && Singleton<GroupService>.instance.myGroup.isAutoEnterGroup));
    }

    private void AcceptApply(ModelBase data)
    {
        if (data != null)
        {
            GameFacade.QuestAgreeGroupApply(data.uid, delegate (SprotoTypeBase rsp)
            {
                game_c2s_agree_group_apply.response res = (game_c2s_agree_group_apply.response)rsp;
                GameGroupMemberModel model = data as GameGroupMemberModel;
                // The applicant is removed on any response. These fields are not checked, unlike
                // the clear handler, which tests errno first.
                GroupService.RemoveGroupApplyMemberModel(model);
            });
        }
    }

    private void RejectApply(ModelBase data)
    {
        if (data != null)
        {
            GameFacade.QuestRejectGroupApply(data.uid, delegate (SprotoTypeBase rsp)
            {
                game_c2s_refuse_group_apply.response res = (game_c2s_refuse_group_apply.response)rsp;
                GameGroupMemberModel model = data as GameGroupMemberModel;
                GroupService.RemoveGroupApplyMemberModel(model);
            });
        }
    }

	private void OnClickClearApplyListBtn(ButtonModel btn)
	{
        GameFacade.QuestClearApplyList(delegate (SprotoTypeBase rsp)
        {
            game_c2s_clear_apply_list.response res = (game_c2s_clear_apply_list.response)rsp;
            if(res.errno == 0)
            {
                GroupService.ClearAllGroupApplyMember();
                UIDefWinService.ShowPopHintByTextId(110016);
            }
        });
	}
	
	private void OnClickAutoEnter(ButtonModel btn)
	{
        if(Singleton<GroupService>.instance.myGroup != null)
        {
            // The request asks for the negated current flag, so each click toggles auto enter. The
            // view refreshes only when errno is 0.
            GameFacade.QuestSetAutoEnterGroup(!Singleton<GroupService>.instance.myGroup.isAutoEnterGroup, delegate (SprotoTypeBase rsp)
            {
                var res = (game_c2s_set_group_auto_agree.response)rsp;
                if (res.errno.Equals(0))
                {
                    this.Refresh();
                }
            });
        }
	}
}
