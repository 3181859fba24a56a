/*
 * Runs the startup resource pipeline as a state machine on resourcesType. ExecuteProcess performs
 * the current step: quick steps set the next state and recurse at once, while long steps start
 * HotUpdateService work and return. The service's events then set the next state and call
 * ExecuteProcess again, and Update redraws the tips label and slider every frame from the
 * service's counters. The usual path is network check, remaining-resource download, first-run copy
 * or update check, optional update, then updated. Offline and error dialogs restart from the
 * network check or quit. Start runs it once, and DoEnable reruns it on later enables.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ResourcesWin : WindowModel {

	public LabelModel mTipsLab;
	public UISlider mProgress;

	/// <summary>
	/// Window id opened with the formatted update size in cmdArgs1 when the check finds an update.
	/// </summary>
	public int msgWinId = 9000011;

	private ResourcesType resourcesType;

	/// <summary>
	/// Values are the steps ExecuteProcess switches on; TYPE_UPDATE_REMAIN runs second despite its
	/// value 7.
	/// </summary>
	public enum ResourcesType
	{
		TYPE_CHECK_NETWORK = 0,
		TYPE_CHECK = 1,
		TYPE_LOAD = 2,
		TYPE_UPDATECHECK = 3,
		TYPE_UPDATING = 4,
		TYPE_UPDATED = 5,
		TYPE_UPDATEERROR = 6,
		TYPE_UPDATE_REMAIN = 7,
	}
	
	protected override void Awake()
	{
		base.Awake ();
		HotUpdateService.onCopyDataToSandCompletedEvts += onCopyDataToSandCompletedEvts;
		HotUpdateService.onResUpdateCheckedEvts += onResUpdateCheckedEvts;
		HotUpdateService.onResUpdatedEvts += onResUpdatedEvts;
		HotUpdateService.onHotUpdateErrorEvts += onHotUpdateErrorEvts;
		HotUpdateService.onRemainResUpdatedEvts += onRemainResourceUpdatedEvts;
	}
	
	protected override void DoOnDestroy()
	{
		base.DoOnDestroy ();
		HotUpdateService.onCopyDataToSandCompletedEvts -= onCopyDataToSandCompletedEvts;
		HotUpdateService.onResUpdateCheckedEvts -= onResUpdateCheckedEvts;
		HotUpdateService.onResUpdatedEvts -= onResUpdatedEvts;
		HotUpdateService.onHotUpdateErrorEvts -= onHotUpdateErrorEvts;
		HotUpdateService.onRemainResUpdatedEvts -= onRemainResourceUpdatedEvts;
	}
	
	protected override void Start()
	{
		base.Start();
		StartCoroutine (StartProcess ());
	}

	protected override void DoEnable()
	{
		base.DoEnable();
		if(!isFirstOpen)
		{
			StartCoroutine (StartProcess ());
		}
	}
	
	IEnumerator StartProcess ()
	{
		// Waiting one frame makes the pipeline begin after Start or DoEnable has returned.
		yield return null;
		resourcesType = ResourcesType.TYPE_CHECK_NETWORK;
		mTipsLab.SetTextByStr (string.Empty);
		ExecuteProcess ();
	}
	
	void NetworkTips(WindowModel win)
	{
		if (win != null && win.modelResult == ModalResult.mrOK)
		{
			resourcesType = ResourcesType.TYPE_CHECK_NETWORK;
			ExecuteProcess ();
		}
	}
	
	void UpdateErr(WindowModel win)
	{
		if (win != null)
		{
			if (win.modelResult == ModalResult.mrRetry)
			{
				resourcesType = ResourcesType.TYPE_CHECK_NETWORK;
				ExecuteProcess ();
			}
			else if (win.modelResult == ModalResult.mrOK)
			{
				Application.Quit();
			}
		}
	}
	
	private	void ExecuteProcess()
	{
		//TYPE_CHECK_NETWORK,TYPE_CHECK,TYPE_LOAD,TYPE_UPDATECHECK,TYPE_UPDATING,TYPE_UPDATED,TYPE_UPDATEERROR
		switch (resourcesType)
		{
		case ResourcesType.TYPE_CHECK_NETWORK:
			// The version check starts whether or not the device is online.
			HotUpdateService.CheckGameVersion ();
			if (Application.internetReachability == NetworkReachability.NotReachable)
			{
				mTipsLab.SetTextByStr (string.Empty);
				mProgress.gameObject.SetActive (false);
				var buttons = new List<ConfirmWinBtn>();
				buttons.Add (new ConfirmWinBtn (ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, ModalResult.mrOK));
				// The dialog has only an OK button, and NetworkTips then restarts from the network
				// check, so this repeats while the device stays offline.
				UIDefWinService.ShowMessage (100036, null, 0, NetworkTips, buttons);
			}
			else
			{
				resourcesType = ResourcesType.TYPE_UPDATE_REMAIN;
				ExecuteProcess ();
			}
			break;
		case ResourcesType.TYPE_UPDATE_REMAIN:
			mProgress.value = 0f;
			mProgress.gameObject.SetActive (true);
			// With downRemianHead off this step is skipped; otherwise the pipeline waits for the
			// remain-updated event, which moves on to TYPE_CHECK.
			if (AppSetting.downRemianHead)
			{
				StartCoroutine(HotUpdateService.EnterGameCo(false));
			}
			else
			{
				resourcesType = ResourcesType.TYPE_CHECK;
				ExecuteProcess ();
			}
			break;
		case ResourcesType.TYPE_CHECK:
			mTipsLab.SetText(110000);
			mProgress.gameObject.SetActive(false);
			// CheckFirst selects the first-run path, which copies data into the sandbox; its
			// completion event leads to the update check anyway.
			if (HotUpdateService.CheckFirst())
			{
				resourcesType = ResourcesType.TYPE_LOAD;
			}
			else
			{
				resourcesType = ResourcesType.TYPE_UPDATECHECK;
			}
			ExecuteProcess();
			break;
		case ResourcesType.TYPE_LOAD:
			mProgress.value = 0f;
			mProgress.gameObject.SetActive(true);
			HotUpdateService.CopyDataToSand();
			break;
		case ResourcesType.TYPE_UPDATECHECK:
			mProgress.value = 0f;
			mProgress.gameObject.SetActive(true);
			HotUpdateService.CheckResUpdate();
			break;
		case ResourcesType.TYPE_UPDATING:
			mProgress.value = 0f;
			mProgress.gameObject.SetActive(true);
			HotUpdateService.UpdateRes();
			break;
		case ResourcesType.TYPE_UPDATED:
			SetLabelData(mTipsLab, 110009);
			ResourcesOver();
			break;
		case ResourcesType.TYPE_UPDATEERROR:
			var errButtons = new List<ConfirmWinBtn>();
			errButtons.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100005, ModalResult.mrRetry));
			errButtons.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100047, ModalResult.mrOK));
			// Retry restarts from the network check; the right button quits through UpdateErr.
			UIDefWinService.ShowMessage(110006, null, 0, UpdateErr, errButtons);
			break;
		}
	}

	void Update()
	{
		switch (resourcesType)
		{
			case ResourcesType.TYPE_LOAD:
				float load = HotUpdateService.Progress;
				// Truncates to a whole percent: a progress of 0.456 shows 45.
				int loadP = (int)(load * 100f);
				mTipsLab.SetText(110001, new List<object>(){loadP});
				// Moves the slider a Time.deltaTime*10 share of the gap toward the target, about a
				// sixth per frame at 60 fps, instead of jumping.
				mProgress.value = Mathf.Lerp(mProgress.value, load, Time.deltaTime * 10f);
				break;
			case ResourcesType.TYPE_UPDATECHECK:
				float update = HotUpdateService.Progress;
				int updateP = (int)(update * 100f);
				mTipsLab.SetText(110002, new List<object>(){updateP});
				mProgress.value = Mathf.Lerp(mProgress.value, update, Time.deltaTime * 10f);
				break;
			case ResourcesType.TYPE_UPDATING:
				// Both counts are passed through ByteToMB, so they hold bytes; the ratio is float
				// division, so a zero total gives NaN or infinity rather than an exception.
				float updateMB = HotUpdateService.resUpdatedCount;
				float totalMB = HotUpdateService.resUpdateTotalCount;
				float updateResMB = MathHelper.ByteToMB(updateMB);
				float	totalResMB = MathHelper.ByteToMB(totalMB);
				mTipsLab.SetText(110003, new List<object>(){updateResMB.ToString("F2"), totalResMB.ToString("F2")});
				mProgress.value =  Mathf.Lerp(mProgress.value, updateMB / totalMB, Time.deltaTime * 10f);
				break;
		    case ResourcesType.TYPE_UPDATE_REMAIN:
				float updateMB1 = HotUpdateService.updatedRemainResCount;
				float totalMB1 = HotUpdateService.resUpdateTotalCount;
				float updateResMB1 = MathHelper.ByteToMB(updateMB1);
				float totalResMB1 = MathHelper.ByteToMB(totalMB1);
				mTipsLab.SetText(110017, new List<object>(){updateResMB1.ToString("F2"), totalResMB1.ToString("F2")});
				// Set directly without easing, unlike the other progress states.
				mProgress.value =  updateMB1 / totalMB1;
				break;
			default:
				// Every other state shows LoadingService.progress.
				mProgress.value = LoadingService.progress;
				break;
		}
	}
	
	private	void	ResourcesOver()
	{
	}
	
	private	void	ConfirmUpdate()
	{
		resourcesType = ResourcesType.TYPE_UPDATING;
		ExecuteProcess ();
	}
	
	/// <summary>
	/// Result of the mobile-data prompt: OK calls SetDownOutNet(true) and starts the update; cancel
	/// quits.
	/// </summary>
	private	void	IsContinueUpdate(WindowModel win)
	{
		if (win != null)
		{
			if (win.modelResult == ModalResult.mrCancel)
			{
				Application.Quit();
			}
			else if (win.modelResult == ModalResult.mrOK)
			{
				HotUpdateService.SetDownOutNet (true);
				ConfirmUpdate();
			}
		}
	}

	#region ButtonCallBack Event============
	
	/// <summary>
	/// Result of the update-size window. OK checks reachability again: offline opens the network
	/// dialog, mobile data asks for consent, and anything else updates at once. Cancel quits, and
	/// other results do nothing.
	/// </summary>
	void UpdateTips (WindowModel win)
	{
		if (win != null)
		{
			ModalResult r = win.modelResult;
			switch (r)
			{
				case ModalResult.mrOK:
					if (Application.internetReachability == NetworkReachability.NotReachable)
					{
						var buttons = new List<ConfirmWinBtn>();
						buttons.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, ModalResult.mrOK));
						UIDefWinService.ShowMessage(100036, null, 0, NetworkTips, buttons);
					}
					else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
					{
						var buttons = new List<ConfirmWinBtn>();
						// The left button returns mrCancel, which reaches IsContinueUpdate's quit
						// branch; the right button returns mrOK.
						buttons.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100002, ModalResult.mrCancel));
						buttons.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100007, ModalResult.mrOK));
						UIDefWinService.ShowMessage(110005, null, 0, IsContinueUpdate, buttons);
					}
					else
					{
						ConfirmUpdate();
					}
					break;
				case ModalResult.mrCancel:
					Application.Quit();
					break;
			}
		}
	}
	#endregion
	private void onCopyDataToSandCompletedEvts()
	{
		resourcesType = ResourcesType.TYPE_UPDATECHECK;
		ExecuteProcess ();
	}

	private void onResUpdateCheckedEvts(bool result)
	{
		if(result)
		{
			string updateInfo = string.Empty;
			TextModel tm = SysDefService.GetTMById(110004);
			// With no text model the window opens with an empty cmdArgs1.
			if (tm != null)
			{
				float updateResMB = MathHelper.ByteToMB(HotUpdateService.resUpdateTotalCount);
				updateInfo = tm.GetFinalText(new List<object>() { updateResMB.ToString("F2") });
			}
			UIService.OpenModalWindowAsync(new Intent(null, msgWinId){ cmdArgs1 = updateInfo }, UpdateTips);
		}
		else
		{
			// When no update is needed, the pipeline goes straight to the updated state.
			resourcesType = ResourcesType.TYPE_UPDATED;
			ExecuteProcess ();
		}
	}
	
	private void onResUpdatedEvts()
	{
		resourcesType = ResourcesType.TYPE_UPDATED;
		ExecuteProcess ();
	}
	private void onHotUpdateErrorEvts(int errno)
	{
		// The errno is not used; every error opens the same retry-or-quit dialog.
		resourcesType = ResourcesType.TYPE_UPDATEERROR;
		ExecuteProcess ();
	}

	private void onRemainResourceUpdatedEvts()
	{
		// A remain-updated event that arrives in any other state is ignored.
		if (resourcesType == ResourcesType.TYPE_UPDATE_REMAIN)
		{
			resourcesType = ResourcesType.TYPE_CHECK;
			ExecuteProcess();
		}
	}
}
