/*
 * Row for one seven-day entry, with a day label, an award grid, a claim button and an alert point.
 * The background grows by a fixed step for each award row beyond the first. A successful claim
 * marks the model claimed and calls NotifyDataChange on the shared seven-day set, whose change
 * event SevenDayAdapter subscribes to.
 */
using UnityEngine;
using System;

using System.Collections.Generic;
public class SevenDayItemView : UIViewModelBase
{
    public ButtonModel getBtn;

    public LabelModel dayLabel;

    public UISprite hadGetSprite;

    public AwardsAdapter sdAwardsAdapter;

    public GameObject point;

    public int column;

    public UISprite bgSprite;

    private SevenDayModel mSevenDayModel;

    private WelfareConst mWelfareConst;

    private int mBgBaseHeight;
    protected override void Awake()
    {
        base.Awake();
        mWelfareConst = ConstantService.welfareConst;
        // The base height is read once so that each update can restore it before resizing.
        mBgBaseHeight = bgSprite.height;
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mSevenDayModel = datumAs<SevenDayModel>();
        if (mSevenDayModel != null)
        {
            dayLabel.SetTextByParam(new List<object> { mSevenDayModel.day });
            if (mSevenDayModel.hadGet)
            {
                hadGetSprite.gameObject.SetActive(true);
                getBtn.gameObject.SetActive(false);
            }
            else
            {
                hadGetSprite.gameObject.SetActive(false);
                getBtn.gameObject.SetActive(true);
                // Claimable rows enable the button and show the alert point; other unclaimed rows
                // keep the button visible but disabled.
                if (mSevenDayModel.canGet)
                {
                    getBtn.SetBtnState(true);
                    point.SetActive(true);
                }
                else 
                {
                    getBtn.SetBtnState(false);
                    point.SetActive(false);
                }
            }

            // Reset first so a reused row does not keep a taller height from earlier data.
            bgSprite.height = mBgBaseHeight;
            if (mSevenDayModel.awardsList.Count > column)
            {
                // Example: 7 awards with column 3 gives ceil(7/3) = 3 rows, so the height is base
                // + 2 * itemHeightOffset, or base + 44 with the default 22. Lists that fit in one
                // row keep the base height.
                int row = (int)Math.Ceiling((double)mSevenDayModel.awardsList.Count / column);
                bgSprite.height = mBgBaseHeight + mWelfareConst.itemHeightOffset * (row - 1);
            }

            sdAwardsAdapter.SetLiteData(mSevenDayModel.awardsList.ConvertAll(x => x as LiteModelBase));
        }
    }

    void OnClickGetGift()
    {
        GameFacade.QuestGetSevenDayReward(mSevenDayModel.day, ErrorCallBack);
    }

    void ErrorCallBack(int error)
    {
        // Error code 0 means success; other codes change nothing.
        if (error == 0)
        {
            mSevenDayModel.SetGet(true);
            SetService.gSevenDayModelSet.NotifyDataChange();
        }
    }
}
