/*
 * Mirrors a task's finish state onto two sets of objects and two toggles. The datum is copied from
 * targetView at Awake and again whenever that view's datum changes. Each update shows the
 * unfinished objects only in the unfinish state and the finished objects otherwise. Both toggles
 * share a group numbered by the task's cfgId. Both toggles stay off until one is clicked, and
 * after that they follow the task state.
 */
using System.Collections.Generic;
using UnityEngine;

public class OperationGoEnableView : FragmentModel
{
    public UIViewModelBase targetView = null;
    public List<GameObject> unfinishGo = null;
    public List<GameObject> finishGo = null;
    public UIToggle unfinishToggle = null;
    public UIToggle finishToggle = null;

    private OperationTaskModel mOperationTaskModel = null;
    private bool mInited = false;

    protected override void Awake()
    {
        base.Awake();

        // Without targetView, this fragment gets no datum at Awake or on later changes from here.
        if (targetView != null)
        {
            datum = targetView.datum;
            targetView.onDatumChangeEvts += OnTargetDatumChange;
        }
    }

    protected override void DoEnable()
    {
        base.DoEnable();

        // Sets toggles and objects again on each enable, using the model cached by the last
        // update.
        if (mOperationTaskModel != null)
        {
            ChangeState(mOperationTaskModel.state);
        }
    }

    protected override void DoOnDestroy()
    {
        if (targetView != null)
        {
            targetView.onDatumChangeEvts -= OnTargetDatumChange;
        }

        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mOperationTaskModel = this.datumAs<OperationTaskModel>();
        if (mOperationTaskModel != null)
        {
            ChangeState(mOperationTaskModel.state);

            if (unfinishToggle != null)
            {
                // Using cfgId as the group number ties the two toggles of one task together while
                // keeping other tasks' toggles apart.
                unfinishToggle.group = mOperationTaskModel.cfgId;
            }

            if (finishToggle != null)
            {
                finishToggle.group = mOperationTaskModel.cfgId;
            }
        }
    }

    void OnTargetDatumChange()
    {
        if (targetView != null)
        {
            datum = targetView.datum;
        }
    }

    void ChangeState(OperationTaskModel.OperationTaskState state)
    {
        // mInited stays false until OnClickToggle runs; until then both toggles are forced off
        // whatever the state.
        if (!mInited)
        {
            if (unfinishToggle != null)
            {
                unfinishToggle.value = false;
            }

            if (finishToggle != null)
            {
                finishToggle.value = false;
            }
        }
        else
        {
            if (unfinishToggle != null)
            {
                // After a click, the unfinished toggle is on only for unfinish, and the finished
                // toggle for any state except unfinish.
                unfinishToggle.value = state == OperationTaskModel.OperationTaskState.unfinish;
            }

            if (finishToggle != null)
            {
                finishToggle.value = state != OperationTaskModel.OperationTaskState.unfinish;
            }
        }

        // Object visibility follows the state whether or not a toggle has been clicked.
        SetGameObjectsState(unfinishGo, state == OperationTaskModel.OperationTaskState.unfinish);
        SetGameObjectsState(finishGo, state != OperationTaskModel.OperationTaskState.unfinish);
    }

    void OnClickToggle()
    {
        // mInited is never reset here, so after the first click the toggles keep following the
        // state.
        mInited = true;
    }
}
