/*
 * Shows one aim row: a description with optional progress text, a goto, claim or claimed marker
 * chosen by state, and a reward list. Claiming sends a request. On success the aim is marked
 * committed locally, the day's count is updated and the sets are notified; on failure the error
 * text pops up.
 */
using UnityEngine;

public class SevenAimItemView : UIViewModelBase
{
    public LabelModel desLabel;
    public ButtonModel gotoBtn;
    public ButtonModel getBtn;
    public UISprite hadGetSprite;
    public AwardsAdapter saAwardsAdapter;
    public GameObject redPoint;

    SevenAimModel mSevenAimModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mSevenAimModel = datumAs<SevenAimModel>();
        if (mSevenAimModel != null)
        {
            string strDes = mSevenAimModel.descText.finalText;

            // Progress is appended only when there is a maximum and the aim is not yet committed.
            // The format text gets processMin and processMax as its two arguments, e.g. 2 and 5.
            if (mSevenAimModel.processMax > 0 && mSevenAimModel.sevenAnimType  != SevenAimType.committed)
            {
                TextModel textModel = SetService.FindElseCreateTextModel(ConstantService.targetConst.progressLabId,
                    ConstantService.targetConst.progressLabId);
                strDes += string.Format(textModel.finalText, mSevenAimModel.processMin, mSevenAimModel.processMax);
            }
            desLabel.SetTextByStr(strDes);
            SetBtnState(mSevenAimModel.sevenAnimType);

            if (mSevenAimModel.awardsList != null)
            {
                saAwardsAdapter.SetLiteData(
                    mSevenAimModel.awardsList.ConvertAll<LiteModelBase>(
                        x =>
                        {
                            return x;
                        }
                ));
            }
        }
    }

    void OnClickGet()
    {
        GameFacade.QuestGetSevenAimAward(mSevenAimModel.cfgId, ErrorCallBack);
        // The red point is hidden at once, before the server reply arrives.
        redPoint.SetActive(false);
    }

    void OnClickGotoBtn()
    {
        if (mSevenAimModel != null)
        {
            mSevenAimModel.ExecuteGotoCmd();
        }
    }

    /// <summary>
    /// Underway shows goto, finished shows claim with the red point, and committed shows the
    /// claimed sprite; one state enables at most one of the three.
    /// </summary>
    void SetBtnState(SevenAimType type)
    {
        SetGameObjectState(gotoBtn, type == SevenAimType.underway);
        SetGameObjectState(getBtn, type == SevenAimType.finished);
        SetGameObjectState(hadGetSprite, type == SevenAimType.committed);
        SetGameObjectState(redPoint, type == SevenAimType.finished);
    }

    void ErrorCallBack(int error)
    {
        // Any pending Invoke of "SetBtnEnable" is cancelled whatever the result.
        CancelInvoke("SetBtnEnable");

        if (error == 0)
        {
            // The local state is changed directly: the aim is marked committed and its day
            // recounts, then the aim and target sets notify their listeners and the type set is
            // marked dirty.
            mSevenAimModel.SetAimType(SevenAimType.committed);
            SevenTargetModel sevenTargetModel = SetService.gSevenTargetModelSet.GetModel(mSevenAimModel.day);
            if (sevenTargetModel != null)
            {
                sevenTargetModel.UpdateCurrCount();
            }

            SetService.gSevenAimModelSet.NotifyDataChange();
            SetService.gSevenTargetModelSet.NotifyDataChange();
            SetService.gSevenAimTypeModelSet.SetDirty();
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(error, null);
        }
    }
}
