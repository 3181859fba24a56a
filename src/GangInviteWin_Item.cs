/*
 * Row view for the gang invite list, showing a friend's base info and an invite button whose
 * enabled state comes from the adapter's invited list. The base info prefab is created once under
 * mPlayerBaseInfoWidget on the first update. A successful invite both disables the button and
 * records the uid in the adapter, so reused rows still render the invited state.
 */
using UnityEngine;

public class GangInviteWin_Item : WrapContentItemView
{
    public UIWidget mPlayerBaseInfoWidget;
    public ButtonModel mInviteBtn;
    public GangInviteWin_Adapter adapter;

    public PlayerBaseInfoView baseInfoView;

    private void LoadBaseInfo()
    {
        GameObject baseInfoPrefab = UILoadPrefabService.LoadPlayerBaseInfo();
        if (baseInfoPrefab != null)
        {
            GameObject tmpObjItem = UIService.AddObject(mPlayerBaseInfoWidget.gameObject, baseInfoPrefab);
            if (tmpObjItem != null)
            {
                baseInfoView = tmpObjItem.GetComponent<PlayerBaseInfoView>();
            }
        }
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Lazy creation keeps one base info view per row across data changes.
        if (baseInfoView == null)
        {
            LoadBaseInfo();
        }
        bool isInvited = false;
        FriendModel model = this.liteDatumAs<FriendModel>();
        if (model != null)
        {
            this.baseInfoView.liteDatum = this.liteDatum;
            baseInfoView.gameObject.SetActive(true);
            isInvited = adapter.isInvited(model.uid);
        }
        // With no friend datum isInvited stays false, so the button is enabled.
        mInviteBtn.SetBtnState(!isInvited);
    }

    private void OnClickInviteBtn(ButtonModel btn)
    {
        var model = this.liteDatumAs<FriendModel>();
        if (model != null)
        {
            GameFacade.QuestLeagueInvite(model.uid, rsp =>
            {
                var response = (GameSprotoType.game_c2s_league_invite.response)rsp;
                if (response.errno == 0)
                {
                    this.mInviteBtn.SetBtnState(false);
                    this.adapter.AddInviteGuid(model.uid);
                }
            });
        }
    }
}
