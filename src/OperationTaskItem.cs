/*
 * Renders one operation task on each view update from its task model: state-specific objects,
 * rewards, a progress label, string args and numeric args. Numeric args go through ArgsLab and
 * ArgsRate entries, which choose a text id by arg count and divide chosen args by a rate. Button
 * handlers block the goto while the parent operation has not started, and commit the task by
 * cfgId.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pairs an arg position with a divisor applied to that arg before display.
/// </summary>
[Serializable]
public class ArgsRate
{
    public int index;
    public float rate;
}

/// <summary>
/// Supplies the label text id for tasks whose arg count equals argsCount.
/// </summary>
[Serializable]
public class ArgsLab
{
    public int argsCount;
    public int labTextId;
}

/// <summary>
/// 活动任务条目
/// </summary>
public class OperationTaskItem : UIViewModelBase
{
    public AdapterBase awardAdapter;

	//参数列表
    public LabelModel argsLab;
    public List<ArgsRate> argsRateList;
    public List<ArgsLab> argsLabList;

	//需字符串参数的视图
	public LabelModel stringArgsLab;

	//显示进度
	public LabelModel progressLab;
    public int lessProgressLab;
    public int moreProgressLab;

	//检测运营活动状态
	public bool checkOperationStateStart = true;
    public int unStartHintTxtId = 460004;

	//显示列表
	public List<GameObject> unfinishGo;
	public List<GameObject> finishGo;
	public List<GameObject> commitedGo;
	public List<GameObject> overtimeGo;
	public List<GameObject> otherFinishGo;

	/// <summary>
	/// Cached by each update; read by the button handlers and by OperationTaskProgressView.
	/// </summary>
	protected OperationTaskModel mOperationTaskModel;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		mOperationTaskModel = this.datumAs<OperationTaskModel>();

		if (null == mOperationTaskModel)
		{
			return;
		}

        ChangeState(mOperationTaskModel.state);

        if (null != awardAdapter)
		{
            awardAdapter.SetLiteData(mOperationTaskModel.awardList.ConvertAll<LiteModelBase>(x => x));
		}

        if (null != progressLab)
        {
            // lessProgressLab applies while curNum is below maxNum. For example, 3 of 5 uses it
            // with args 3 and 5, while 5 of 5 or more uses moreProgressLab.
            int labId = mOperationTaskModel.curNum < mOperationTaskModel.maxNum ? lessProgressLab : moreProgressLab;
			SetLabelData(progressLab, labId, new List<object>() { mOperationTaskModel.curNum, mOperationTaskModel.maxNum });
        }

		SetLabelData(stringArgsLab, null != mOperationTaskModel.stringArgs ? mOperationTaskModel.stringArgs.ConvertAll<object>(x => x) : null);

        if (null != mOperationTaskModel.args)
        {
            if (null != argsLabList)
            {
                ArgsLab argsLab = argsLabList.Find((ArgsLab x) =>
                {
                    return x.argsCount == mOperationTaskModel.args.Count;
                });

                // With no entry matching the arg count, the label's text id stays unchanged.
                if (null != argsLab && null != this.argsLab)
                {
                    this.argsLab.textId = argsLab.labTextId;
                }
            }

            if (null != argsRateList)
            {
                List<object> tempObjList = new List<object>();

                for (int i = 0, imax = mOperationTaskModel.args.Count; i < imax; i++)
                {
                    ArgsRate rate = argsRateList.Find((ArgsRate x) =>
                        {
                            return x.index == i;
                        });

                    if (null != rate)
                    {
                        // The arg is parsed as an int and divided by the float rate; for example,
                        // "2500" with rate 1000 shows 2.5.
                        tempObjList.Add(MathHelper.TransStrToInt(mOperationTaskModel.args[i].ToString()) / rate.rate);
                    }
                    else
                    {
                        tempObjList.Add(mOperationTaskModel.args[i]);
                    }
                }

                SetLabelData(argsLab, tempObjList);
            }
            else
            {
				SetLabelData(argsLab, null != mOperationTaskModel.args ? mOperationTaskModel.args.ConvertAll<object>(x => x) : null);
            }
        }
        else
        {
            if (null != argsLabList)
            {
                ArgsLab argsLab = argsLabList.Find((ArgsLab x) =>
                    {
                        return x.argsCount == 0;
                    });

                if (null != argsLab && null != this.argsLab)
                {
                    SetLabelData(this.argsLab, argsLab.labTextId);
                }
            }
        }
	}

    /// <summary>
    /// 改变任务显示状态
    /// </summary>
    /// <param name="state"></param>
    private void ChangeState(OperationTaskModel.OperationTaskState state)
    {
        // The five lists are toggled independently and in this order, so a GameObject listed in
        // two groups ends with the later toggle's value.
        SetGameObjectsState(unfinishGo, state == OperationTaskModel.OperationTaskState.unfinish);
        SetGameObjectsState(finishGo, state == OperationTaskModel.OperationTaskState.finish);
        SetGameObjectsState(commitedGo, state == OperationTaskModel.OperationTaskState.commited);
        SetGameObjectsState(overtimeGo, state == OperationTaskModel.OperationTaskState.overtime);
        SetGameObjectsState(otherFinishGo, state == OperationTaskModel.OperationTaskState.otherFinish);
    }

    private void UnFinishBtn(ButtonModel btn)
    {
        if (null == mOperationTaskModel)
        {
            return;
        }

        OperationModel operationModel = mOperationTaskModel.parent as OperationModel;

        // Shows a hint instead of the goto while the parent operation is unStart, unless
        // checkOperationStateStart is off. A task without an OperationModel parent is not blocked.
        if (null != operationModel && 
            operationModel.state == OperationState.unStart && 
            checkOperationStateStart)
        {
            UIDefWinService.ShowPopHintByTextId(unStartHintTxtId);
            return;
        }

		if (null != btn && null != btn.gotoModel)
		{
			btn.gotoModel.Excute();
		}
    }

    private void CommitTask()
    {
        if (null != mOperationTaskModel)
        {
            // Sends only the task's cfgId with the commit request.
            GameFacade.CommitOperationTask(mOperationTaskModel.cfgId);
        }
    }
}
