/*
 * Holds one bulletin's name, description and picture list and turns the list string into
 * ScrollIconInfoModel entries.
 */
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

[InstModel("conf_cli_bulletin_bulletin", typeof(int), true)]
public class BulletinModel : ModelBase
{
    public string descUrl;
    public string nameStr;
    public string descStr;
    public string picListStr;
    private List<ScrollIconInfoModel> mIconList;

    public List<ScrollIconInfoModel> scrollIconModelList
    {
        get { return mIconList; }
    }

    /// <summary>
    /// Splits on ';' and drops empty pieces, so "a.png;;b.png;" gives two entries; null or empty
    /// input gives an empty list, not null.
    /// </summary>
    public void ParseIconStr(string str, out List<ScrollIconInfoModel> mIconList)
    {
        mIconList = new List<ScrollIconInfoModel>();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        string[] descList = str.Split(';');
        for (int i = 0; i < descList.Length; i++)
        {
            if (string.IsNullOrEmpty(descList[i]))
            {
                continue;
            }
            var mIconInfo = new ScrollIconInfoModel(descList[i]);
            mIconList.Add(mIconInfo);
        }
    }

    /// <summary>
    /// Called after picListStr is set; it rebuilds the icon list before raising the change notice,
    /// so listeners see the new pictures.
    /// </summary>
    public void SetByNetParam()
    {
		ParseIconStr(picListStr, out mIconList);
        NotifyDatumChange();
    }
}
