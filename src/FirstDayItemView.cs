/*
 * Shows one first-day task row with a gift view, name, description and a claim button whose look
 * follows the task state. Clicking claim (GetGift) commits the task to the server, and the row
 * refreshes when the reply reports success.
 */
using UnityEngine;

public class FirstDayItemView : UIViewModelBase
{
    TaskModel mTaskModel;

    public FDGiftView giftView;
    public LabelModel nameLabel;
    public LabelModel desLabel;
    public ButtonModel getBtn;
    public UISprite hadGetSprite;


    #region 接口
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (datumIs<TaskModel>())
        {
            mTaskModel = datumAs<TaskModel>();
            giftView.datum = datum;
            getBtn.SetAPIViewDatum(datum);
            nameLabel.SetText(mTaskModel.nameId);
            desLabel.SetText(mTaskModel.descId);
            // A finished task shows an enabled claim button. A committed task hides it, and the
            // "had got" sprite is shown below. Any other state shows the button disabled.
            switch (mTaskModel.currState)
            {
                case TaskStateModel.TaskState.finished:
                    getBtn.gameObject.SetActive(true);
                    getBtn.SetBtnState(true);
                    break;

                case TaskStateModel.TaskState.commited:
                    getBtn.gameObject.SetActive(false);
                    break;

                default:
                    getBtn.gameObject.SetActive(true);
                    getBtn.SetBtnState(false);
                    break;
            }
            SetGameObjectState(hadGetSprite, mTaskModel.currState == TaskStateModel.TaskState.commited);
        }
    }
    #endregion

    #region 响应

    void GetGift()
    {
        // Only a finished task is committed, so a click in any other state does nothing.
        if (mTaskModel != null && mTaskModel.currState == TaskStateModel.TaskState.finished )
        {
            GameFacade.QuestCommitTask(mTaskModel.cfgId, CB);
        }
    }

    void CB(int error)
    {
        // Error 0 means success; the row is refreshed so it shows the committed state.
        if (error == 0)
        {
            Refresh();
        }
    }
    #endregion
}
