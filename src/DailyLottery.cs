using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Welfare page of the daily sign-in and its draw: the sign-in button tells whether the role signed in
/// today, the list shows the day's prizes (the drawn one as drawn), and a draw shows its prize.
/// </summary>
public class DailyLottery : WelfareViewModel
{
    public ButtonModel checkInBtn;

    public ButtonModel lotteryBtn;

    public LabelModel prizeLabel;

    public DailyLotteryAdapter dailyLotteryAdapter;

    private WelfareConst mWelfareConst;

    protected override void Awake()
    {
        base.Awake();
        mWelfareConst = ConstantService.welfareConst;
    }

    protected override void Start()
    {
        base.Start();
        datum = WelfareService.dailyLotteryGlobalModel;
        dailyLotteryAdapter.SetParam();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        checkInBtn.SetBtnLabTxt(WelfareService.hadCheckIn ? mWelfareConst.checkInDisableLabId : mWelfareConst.checkInEnableLabId);
    }

    void OnClickCheckIn()
    {
        GameFacade.QuestLotterySigh(CheckInCallBack);
    }

    void CheckInCallBack(int error)
    {
        if (error == 0)
        {
            WelfareService.CheckIn();
        }
    }

    /// <summary>
    /// The draw button waits for the answer, at most sendLotteryTime seconds.
    /// </summary>
    void OnClickLottery()
    {
        lotteryBtn.SetBtnState(false);
        Invoke("EnableLotteryBtn", mWelfareConst.sendLotteryTime);
        GameFacade.QuestDailyLottery(LotteryCallBack);
    }

    void EnableLotteryBtn()
    {
        lotteryBtn.SetBtnState(true);
    }

    void LotteryCallBack(int error, int index, ItemInfoModel award)
    {
        CancelInvoke("EnableLotteryBtn");
        EnableLotteryBtn();
        if (error == 0)
        {
            WelfareService.UpdateDailyLottery(index);
            SetService.gDailyLotteryModelSet.NotifyDataChange();
            if (award != null)
            {
                prizeLabel.gameObject.SetActive(true);
                prizeLabel.SetTextByParam(new List<object> { award.GetItemName(), award.itemCount });
            }
        }
    }
}
