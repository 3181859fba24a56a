/*
 * Orders exchange tasks so that those with purchases left come first and sold-out ones follow.
 * Each task's cap is args[0], and its remaining count is that cap minus the shop's bought count
 * for its cfgId. Within each group, tasks whose third arg holds numbers come first, ordered by the
 * first number and then by cfgId. Tasks without it are ordered by cfgId alone. The merged list
 * replaces the data the base adapter produced.
 */
using System.Collections.Generic;

public class OperationExchangeAdapter : OperationTaskAdapter 
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<OperationTaskModel> datas = mOperationTaskList;
        if (datas != null)
        {
            List<OperationTaskModel> models = mOperationTaskList.FindAll(x =>
            {
                // Missing or empty args give a cap of 0, which puts the task in the sold-out group
                // when nothing has been bought.
                int maxCount = x.args != null && x.args.Count > 0 ? MathHelper.TransStrToInt(x.args[0].ToString()) : 0;
                int surplusCount = maxCount - ShopService.instance.GetBuyedCount(x.cfgId);

                return surplusCount > 0;
            });

            // This filter is the exact complement of the first, so each task lands in exactly one
            // of the two lists.
            List<OperationTaskModel> models2 = mOperationTaskList.FindAll(x =>
            {
                int maxCount = x.args != null && x.args.Count > 0 ? MathHelper.TransStrToInt(x.args[0].ToString()) : 0;
                int surplusCount = maxCount - ShopService.instance.GetBuyedCount(x.cfgId);

                return surplusCount <= 0;
            });

            models.Sort((x, y) =>
            {
                // args[2] is parsed as a comma-separated number list, so "3,7" sorts by 3; a
                // missing third arg is parsed from string.Empty.
                List<int> numListX = MathHelper.ParseNumList(x.args != null && x.args.Count > 2 ? x.args[2].ToString() : string.Empty, ',');
                List<int> numListY = MathHelper.ParseNumList(y.args != null && y.args.Count > 2 ? y.args[2].ToString() : string.Empty, ',');

                // A task with numbers sorts ahead of one without; x with "2" against y with no
                // numbers returns -1.
                if (numListX.Count > 0 && numListY.Count <= 0)
                {
                    return -1;
                }
                else if (numListX.Count <= 0 && numListY.Count > 0)
                {
                    return 1;
                }
                else if (numListX.Count <= 0 && numListY.Count <= 0)
                {
                    return x.cfgId.CompareTo(y.cfgId);
                }
                else if(numListX.Count > 0 && numListY.Count > 0)
                {
                    // Equal leading numbers fall back to cfgId, so "5" with cfgId 12 comes before
                    // "5" with cfgId 30.
                    if (numListX[0] != numListY[0])
                    {
                        return numListX[0].CompareTo(numListY[0]);
                    }
                    else
                    {
                        return x.cfgId.CompareTo(y.cfgId);
                    }
                }

                // The four branches above cover every combination of counts, so this return is not
                // reached.
                return 0;
            });

            // Same ordering rule as above, applied to the sold-out group.
            models2.Sort((x, y) =>
            {
                List<int> numListX = MathHelper.ParseNumList(x.args != null && x.args.Count > 2 ? x.args[2].ToString() : string.Empty, ',');
                List<int> numListY = MathHelper.ParseNumList(y.args != null && y.args.Count > 2 ? y.args[2].ToString() : string.Empty, ',');

                if (numListX.Count > 0 && numListY.Count <= 0)
                {
                    return -1;
                }
                else if (numListX.Count <= 0 && numListY.Count > 0)
                {
                    return 1;
                }
                else if (numListX.Count <= 0 && numListY.Count <= 0)
                {
                    return x.cfgId.CompareTo(y.cfgId);
                }
                else if (numListX.Count > 0 && numListY.Count > 0)
                {
                    if (numListX[0] != numListY[0])
                    {
                        return numListX[0].CompareTo(numListY[0]);
                    }
                    else
                    {
                        return x.cfgId.CompareTo(y.cfgId);
                    }
                }

                return 0;
            });

            // Sold-out tasks are appended after those still available.
            models.AddRange(models2);

            data = models.ConvertAll(x => (ModelBase)x);
        }
    }
}
