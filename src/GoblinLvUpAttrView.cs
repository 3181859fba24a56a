/*
 * Shows per-level bonus rates. A null list shows the no-data node; otherwise each label i shows
 * rateList[i] formatted with rateCount ("F2" turns 12.5 into "12.50"), and labels beyond the list
 * are left blank.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinLvUpAttrView : UIViewModelBase
{
    /// <summary>
    /// attrId对应的是配表的属性加成描述
    /// </summary>
    public List<LabelModel> labs;
    public GameObject noDataGo;
    public GameObject hasDataGo;

    public string rateCount = "F2";
    public void SetLab(List<float> rateList)
    {
        SetGameObjectState(noDataGo, rateList == null);
        SetGameObjectState(hasDataGo, rateList != null);
        if (labs != null && rateList != null)
        {
            for (int i = 0, count = labs.Count; i < count; i++)
            {
                SetLabelData(labs[i], rateList.Count > i? rateList[i].ToString(rateCount) :string.Empty);
            }
        }
    }
}
