/*
 * Shows the player's automatic state as an extra title on the player's own HUD. Awake binds
 * AssistService.selfState as liteDatum, and each view update runs UpdateState_New. That method
 * looks up the view prefab in DefHUDWin.selfStateViews matching the current state. It returns the
 * previous instance to UIService and checks out a new one only when the prefab changes.
 */
using UnityEngine;

public class MainWin_AutoStatus : UIViewModelBase
{

	public UITable table;

	//状态显示
	public LabelModel lbl;
	
	public int followAndAutoFightTxt = 120038;
	public int followTxt = 120019;
	public int autoFightTxt = 120018;
	public int autoMoveTxt = 120020;

	protected override void Awake()
    {
        base.Awake();

        liteDatum = AssistService.selfState;
    }

	protected override void DoUpdateView()
    {
        base.DoUpdateView();

        UpdateState_New();
    }
	
    //老的显示
	private void UpdateState_Old()
    {
        // Maps the state to one of the text-id fields. Any other state gives 0, which hides this
        // object.
        int textId = 0;
		PlayerSelfState state = AssistService.selfState;
		switch (state.state)
		{
			case PlayerSelfState.State.autoMove:
				textId = autoMoveTxt;
				break;
			case PlayerSelfState.State.autoFighting:
				textId = autoFightTxt;
				break;
			case PlayerSelfState.State.follow:
				textId = followTxt;
				break;
			case PlayerSelfState.State.followFighting:
				textId = followAndAutoFightTxt;
				break;
			default:
				textId = 0;
				break;
		}

		SetLabelData(lbl, textId);
		gameObject.SetActive(textId > 0);

		if (table != null)
		{
			// Asks the table to re-lay itself out after this entry's visibility may have changed.
			table.repositionNow = true;
		}
	}

    //多个显示
    PlayerSelfStateView mCurrStatePrefab;

    GameObject mCurrStateInst;

    private void UpdateState_New()
    {
        HUDViewModelBase selfHUD = HUDService.selfHUD;

        DefHUDWin defHUD = HUDService.gDefHUDWin;

        PlayerSelfState ss = AssistService.selfState;

        // If the HUD objects are not ready yet, nothing changes and a later update tries again.
        if (selfHUD != null && defHUD != null && defHUD.selfStateViews != null)
        {
            // Find returns null when no view matches the state; the old instance is then checked
            // in and nothing new is shown.
            PlayerSelfStateView viewPrefab = defHUD.selfStateViews.Find(x => x.selfState == ss.state);

            if (viewPrefab != mCurrStatePrefab)
            {
                if (mCurrStatePrefab != null)
                {
                    // The instance is checked back in under its prefab's gameObject.
                    UIService.CheckIn(mCurrStatePrefab.gameObject,mCurrStateInst);
                }

                mCurrStatePrefab = viewPrefab;

                if (mCurrStatePrefab != null)
                {
                    mCurrStateInst = UIService.CheckOut(mCurrStatePrefab.gameObject,transform);
                    if(mCurrStateInst != null)
                    {
                        selfHUD.AddExtHUDTitle(mCurrStateInst.transform);
                    }                   
                }
            }
        }
    }
}
