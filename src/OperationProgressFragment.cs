/*
 * Places each task item horizontally along a progress bar in proportion to its task's maxNum
 * relative to a given maximum, keeping the item's y and z. OperationTaskProgressView sends the
 * name "ResetPosition" with its task's maxNum through NotifyParent.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 活动进度碎片
/// </summary>
public class OperationProgressFragment : UIViewModelBase
{
    public float maxLength = 1f;
    public float startX;

    public List<OperationTaskItem> taskList;

    /// <summary>
    /// 重置碎片节点位置
    /// </summary>
    /// <param name="max">最大进度</param>
    private void ResetPosition(long max)
    {
        if (null != taskList)
        {
            for (int i = 0, imax = taskList.Count; i < imax; i++)
            {
                OperationTaskModel model = taskList[i].datumAs<OperationTaskModel>();
                if (null != model)
                {
                    // For example, maxNum 50, max 200 and maxLength 400 give 0.25 * 400 = 100, and
                    // startX is then added. The float cast avoids integer division. A max of 0
                    // gives an infinite or NaN position.
                    float localPositionX = model.maxNum / (float)max * maxLength;
                    localPositionX += startX;
                    Vector3 localPosition = taskList[i].transform.localPosition;
                    localPosition.x = localPositionX;
                    taskList[i].transform.localPosition = localPosition;
                }
            }
        }
    }
}
