/*
 * Sub-menu entry for an operation: shows its name and turns on the one state object matching the
 * operation's state, both when enabled and when its data changes. A click marks the operation as
 * clicked once, flags the shared operation set dirty, and forwards the datum to the menu receiver.
 */
using UnityEngine;

public class OperationSubMenuView : GameSubMenuView
{
    public GameObject unStartGo;
    public GameObject underwayGo;
    public GameObject finishGo;

	private OperationModel mOperationModel;

	protected override void OnEnable()
	{
		base.OnEnable();
		// Reapplies the state objects from the model cached by the last update. Before any update
		// that model is null, and nothing changes.
		SetStateGo();
	}

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mOperationModel = this.datumAs<OperationModel>();

        if (null != mOperationModel)
        {
            SetLabelData(lblName, mOperationModel.nameStr);
			SetStateGo();
		}
    }

	private void SetStateGo()
	{
        if (null == mOperationModel)
        {
            return;
        }

		SetGameObjectState(unStartGo, mOperationModel.state == OperationState.unStart);
		SetGameObjectState(underwayGo, mOperationModel.state == OperationState.underway);
        SetGameObjectState(finishGo, mOperationModel.state == OperationState.finish);
    }

    protected override void OnClick()
    {
        if (null != menuEventReceiver)
        {
            mOperationModel = this.datumAs<OperationModel>();

            // The dirty flag is set only on the first click; later clicks just forward the datum.
            if (null != mOperationModel && !mOperationModel.clicked)
            {
                mOperationModel.clicked = true;
                SetService.gOperationModelSet.SetDirty();
            }

            // DontRequireReceiver means a receiver without an OnClickSubMenu method raises no
            // error.
            menuEventReceiver.SendMessage("OnClickSubMenu", datum, SendMessageOptions.DontRequireReceiver);
        }
    }
}
