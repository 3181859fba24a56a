/*
 * Writes a task's args into each configured label. A label's text id is chosen by matching the arg
 * count against ArgsLab entries. Args whose index has an ArgsRate entry are parsed as integers and
 * divided by that rate before display. With no args, only the ArgsLab entry for zero args is
 * applied.
 */
using System.Collections.Generic;

/// <summary>
/// 活动任务中显示args
/// </summary>
public class OperationTaskArgsView : OperationTargetBaseView
{
	//显示参数的lab列表(顺序与args一致)
    public List<LabelModel> labs;

    //args长度对应出现输入的Id
    public List<ArgsLab> argsLabList;

    //某些参数有比例使用
    public List<ArgsRate> argsRateList;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

        OperationTaskModel model = this.datumAs<OperationTaskModel>();

        if (null != model && null != labs)
        {
            for (int i = 0, imax = labs.Count; i < imax; i++)
            {
                if (null != model.args)
                {
                    if (null != argsLabList)
                    {
                        // The match depends only on the arg count, so every label gets the same
                        // text id. With no match, the label keeps its text id.
                        ArgsLab argsLab = argsLabList.Find((ArgsLab x) =>
                            {
                                return x.argsCount == model.args.Count;
                            });

                        if (null != argsLab && null != labs[i])
                        {
                            labs[i].textId = argsLab.labTextId;
                        }
                    }

                    if (null != argsRateList)
                    {
                        List<object> tempObjList = new List<object>();

                        for (int k = 0, kmax = model.args.Count; k < kmax; k++)
                        {
                            // For example, arg "500" at an index with rate 100 shows as 5, a float
                            // because rate is a float. An index without an entry passes the raw
                            // arg.
                            ArgsRate rate = argsRateList.Find((ArgsRate x) =>
                            {
                                return x.index == k;
                            });

                            if (null != rate)
                            {
                                tempObjList.Add(MathHelper.TransStrToInt(model.args[k].ToString()) / rate.rate);
                            }
                            else
                            {
                                tempObjList.Add(model.args[k]);
                            }
                        }

                        SetLabelData(labs[i], tempObjList);
                    }
                    else
                    {
                        SetLabelData(labs[i], null != model.args ? model.args.ConvertAll<object>(x => x) : null);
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

                        if (null != argsLab && null != labs[i])
                        {
                            // In the no-args case, the zero-args entry's text id is passed to
                            // SetLabelData rather than assigned to textId, and no argument list is
                            // set.
                            SetLabelData(labs[i], argsLab.labTextId);
                        }
                    }
                }
            }
        }
	}
}
