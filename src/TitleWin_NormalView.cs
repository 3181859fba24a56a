/*
 * Shows the detail panel of one title from its TitleMenuModel datum: info item, attributes, source
 * description, related titles, show/cancel buttons and remaining time. Refresh is hooked to the
 * static menu model set from Awake to OnDestroy, and the click handlers forward to the model.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class TitleWin_NormalView:UIViewModelBase
{
    public int permanentId = 400002;
	public TitleWin_TitleInfoItem myInfoItem;

	public GameObject timeDes;
    public LabelModel endTime;
	

	public AdapterBase attributeAdapter;
	public GameObject noAttributeLab;


    public Titlewin_GetwayItem getway;
	

	public GameObject noFormedTitleLab;

	public AdapterBase titleInfoAdapter;

	public ButtonModel unFinishedBtn;

	public ButtonModel showBtn;
	public ButtonModel cancleShowBtn;

	protected override void Awake()
	{
		TitleService.myMenuModelSet.onDataChangeEvts += Refresh;
	}
	protected override void OnDestroy()
	{
		base.OnDestroy();
		TitleService.myMenuModelSet.onDataChangeEvts -= Refresh;
	}


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
		var model = datumAs<TitleMenuModel>();
		if (model == null)
		{
			return;
		}
		myInfoItem.datum = model;
		// Either the empty-attributes label or the attribute list is visible, never both.
		SetGameObjectState(noAttributeLab,model.mAttrList == null || model.mAttrList.Count==0);
		SetGameObjectState(attributeAdapter,model.mAttrList != null && model.mAttrList.Count>0);
		if (model.mAttrList != null)
        {
            attributeAdapter.SetLiteData(model.mAttrList.ConvertAll(x=>x as LiteModelBase));
        }
		if (getway!=null)
        {
			getway.datum = model;
        }
		SetGameObjectState(noFormedTitleLab, model.titleParents.Count == 0);
		SetGameObjectState(titleInfoAdapter,model.titleParents.Count > 0);
		if (model.titleParents!=null)
        {
			titleInfoAdapter.SetData(model.titleParents.ConvertAll(x => x as ModelBase));
        }

		// These are three exclusive states: unfinished shows unFinishedBtn, finished but unchecked
		// shows showBtn, and finished and checked shows cancleShowBtn.
		if (unFinishedBtn!=null)
        {
			unFinishedBtn.gameObject.SetActive(!model.isFinished);
        }

		if(showBtn != null)
        {
			showBtn.gameObject.SetActive(model.isFinished && !model.isChecked);
        }
		if (cancleShowBtn!=null)
        {
			cancleShowBtn.gameObject.SetActive(model.isFinished && model.isChecked);
        }
		if (timeDes != null)
		{
			timeDes.SetActive(model.isFinished);
		}
		if (model.isFinished && endTime!=null && permanentId > 0)
        {
            // A valid_time of 0 takes the fixed permanentId text instead of a countdown.
            if (model.valid_time == 0)
            {
				endTime.SetText(permanentId, (object[])null);
			}
            else
            {
				// The time row is hidden once the title is over time, even though it was just
				// shown for finished titles.
				SetGameObjectState(timeDes, !model.isOverTime);
				var time = TimerService.GetRemaintimeByValidtimeMs(model.valid_time);
				// Above 86400 the value is shown in whole days, and above 3600 in whole hours,
				// rounded down: 90000 gives 1 and 7300 gives 2. From 1 to 3600 the fixed 400071
				// text is used, and 0 or less leaves the label as it was.
				if (time > 86400L)
				{
					SetLabelData(endTime, 400069,new System.Collections.Generic.List<object>() { time / 86400L });
				}
				else if (time > 3600L)
				{
					SetLabelData(endTime, 400070, new System.Collections.Generic.List<object>() { time / 3600L });
				}
				else if (time > 0)
				{
					SetLabelData(endTime, 400071);
				}
			}

		}
    }
    public void ClickShowBtn()
    {
		var model = datumAs<TitleMenuModel>();
		if (model!=null)
        {
			model.SetPlayTitle();
        }
    }
	public void ClickCancleBtn()
    {
		var model = datumAs<TitleMenuModel>();
		if (model != null)
		{
			model.CancleTitle();
		}
	}

}
