/*
 * Impeachment controls for the gang view, bound to the shared impeach model. Only one of the two
 * buttons shows: start impeachment while no vote is running (endTime 0 or less), vote otherwise.
 * Starting checks the player's own membership, then asks for confirmation before sending the
 * request.
 */
using UnityEngine;

public class ImpeachBtnView : UIViewModelBase
{
    public ButtonModel impeachBtn;
    public ButtonModel impeachVoteBtn;
    public int impeachVoteWin = 9210017;//弹劾
    public int impeachTxtId = 292111;
    public int bossTxtId = 292116;
    public int otherTxtId = 292117;
    public int impeachStartSuccessTxtId = 292125;

    protected override void Awake()
    {
        base.Awake();
        this.datum = GangService.gangImpeachModel;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var impeachModel = this.datumAs<GangImpeachModel>();
        if (impeachModel != null)
        {
            this.SetGameObjectState(this.impeachBtn, impeachModel.endTime <= 0);
            this.SetGameObjectState(this.impeachVoteBtn, impeachModel.endTime > 0);
        }
    }

    void OnClickImpeachBtn(ButtonModel btn)
    {
        var memberModel = Singleton<GangService>.instance.GetGangMember(ZoneObjectService.selfUid);
        if (memberModel != null)
        {
            // A member whose title is 1 gets bossTxtId, and one lacking isCanImpeach gets
            // otherTxtId; if the player's member entry is not found, these checks are skipped and
            // the confirmation still opens.
            if (memberModel.title == 1)
            {
                UIDefWinService.ShowPopHintByTextId(bossTxtId);
                return;
            }
            if (!memberModel.isCanImpeach)
            {
                UIDefWinService.ShowPopHintByTextId(otherTxtId);
                return;
            }
        }

        UIDefWinService.ShowMessage(this.impeachTxtId, () =>
        {
            GameFacade.StartImpeachVote((isOk) =>
            {
                // Only a success code shows a hint; other results show nothing here.
                if (isOk == Formula.FMA_ERROR_CODE_SUCCESS)
                {
                    UIDefWinService.ShowPopHintByTextId(this.impeachStartSuccessTxtId);
                }
            });
        });
    }

    void OnClickImpeachVoteBtn(ButtonModel btn)
    {
        var memberModel = Singleton<GangService>.instance.GetGangMember(ZoneObjectService.selfUid);
        if (memberModel != null)
        {
            Intent intent = new Intent(null, this.impeachVoteWin);
            UIService.OpenWindow(intent);
        }
    }
}
