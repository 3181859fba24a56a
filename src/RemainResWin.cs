/*
 * Window that shows the progress of the background download of the remaining resources. LateUpdate
 * polls HotUpdateService every frame: it swaps the pause and restart buttons when the download
 * flag changes, updates the bar and size labels while downloading, and closes once the download is
 * over. When the device switches to mobile data and off-network downloading is not yet allowed, it
 * interrupts the download and shows a prompt. Accepting the prompt allows the download and resumes
 * it; otherwise a coroutine resumes it once LAN returns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RemainResWin : WindowModel
{
	public ButtonModel restartBtn;
	public ButtonModel pauseBtn;
	public LabelModel progressLabel;
    public UISlider progress;
	public LabelModel proBtnLabel;
	public GameObject content;
	Coroutine mRemainCheckNetCo;

	//进度条总值
	float mCurrDownValue;
	float mMaxDownValue;
	bool mIsDowning;
	bool mShowMessage;
	bool mIsFirst;//第一次开始

	protected override void Awake ()
	{
		base.Awake();
		mIsFirst = true;
	}

	void OnOpen()
	{
		mCurrDownValue = 0f;
        mMaxDownValue = intent.GetValue<float>("maxDownValue", 0f);
		// Only the first open seeds the bar from the count already downloaded; later opens keep
		// the bar as LateUpdate left it. Example: 30 of 120 gives a value of 0.25 and a label of
		// 25.
		if(mIsFirst)
		{
			mIsFirst = false;
			progress.value = (HotUpdateService.updatedRemainResCount)/ (mMaxDownValue);
			SetLabelData(proBtnLabel, new List<object>{((int)((HotUpdateService.updatedRemainResCount) / mMaxDownValue * 100)).ToString()});
			SetLabelData(progressLabel, new List<object>{MathHelper.ByteToMB(HotUpdateService.updatedRemainResCount).ToString("F2"), MathHelper.ByteToMB(mMaxDownValue).ToString("F2") });
		}

		SetBtnState (HotUpdateService.isDowningRemain);
		// Allows the mobile network prompt to appear again during this open.
		mShowMessage = true;
	}

    void SetBtnState (bool started)
	{
		SetGameObjectState (pauseBtn, started);
		SetGameObjectState (restartBtn, !started);
	}

	void LateUpdate()
	{
		// mIsDowning mirrors the service flag, so the buttons are reset only when that flag
		// changes.
		if(mIsDowning != HotUpdateService.isDowningRemain)
		{
			mIsDowning = HotUpdateService.isDowningRemain;
			SetBtnState (mIsDowning);
		}
		if(mIsDowning){
			mCurrDownValue = HotUpdateService.updatedRemainResCount;
			progress.value = mCurrDownValue / mMaxDownValue;
			SetLabelData(progressLabel, new List<object>{MathHelper.ByteToMB(mCurrDownValue).ToString("F2"), MathHelper.ByteToMB(mMaxDownValue).ToString("F2") });
			// The percent is truncated, so 0.999 shows 99 until the value reaches 1.
			SetLabelData(proBtnLabel, new List<object>{((int)(progress.value * 100)).ToString()});
		}

		if(HotUpdateService.remainDownOver){
			CloseSelf ();
		}

		//切换到移动网络
		if (!HotUpdateService.downOutNet && Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork && mShowMessage) {
			mShowMessage = false;
			HotUpdateService.InterruptUpdateRemainResouce ();
			mRemainCheckNetCo = StartCoroutine(CheckNetToRestartRemain ());
			// Accepting the prompt stops the LAN watcher, so only this path resumes the download.
			UIDefWinService.ShowTopMessage (110013, delegate {
				if(mRemainCheckNetCo != null)
					StopCoroutine(mRemainCheckNetCo);
				HotUpdateService.SetDownOutNet (true);
				HotUpdateService.UpdateRemainResource ();
			},0);
		}
	} 

	void StopDownLoad ()
	{
		HotUpdateService.InterruptUpdateRemainResouce ();
	}

	void StartDownLoad ()
	{
		if(HotUpdateService.CheckNeedRemainRes ()){
			HotUpdateService.UpdateRemainResource ();
		}
	}

	void OpenContent ()
	{
		if (content != null) {
			// Toggles the content panel, based on whether it is currently active in the hierarchy.
			if (content.activeInHierarchy) {
				content.SetActive (false);
			} else {
				content.SetActive (true);
			}
		}
	}

	void CloseContent ()
	{
		if (content != null)
			content.SetActive (false);
	}

	IEnumerator CheckNetToRestartRemain ()
	{
		while(true){
			if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork){
				WindowModel tipsWin = UIService.FindWindow(UI.n9900008_interruptTips);
				// Closes the interruption tips window, if it is open, before resuming.
				if(tipsWin != null)UIService.CloseWindow(tipsWin);
				if (HotUpdateService.CheckNeedRemainRes ()) {
					HotUpdateService.UpdateRemainResource ();
				}
				mShowMessage = true;
				yield break;
			}
			// Yielding 1 waits one frame, so reachability is checked once per frame until LAN
			// appears.
			yield return 1;
		}
	}
}
