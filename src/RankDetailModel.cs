/*
 * Converts one ranking row into display strings. Empty columns fall back to a shared placeholder
 * text. A numeric third or fourth column may become a career name or a 3v3 level description,
 * depending on the owning second-level menu's parseList. The tip type comes from
 * RankService.CheckTipsType.
 */
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

public class RankDetailModel : LiteModelBase
{
    public int belong_type;
    public int sub_type;
    public string uid;
    public string rank;
    public string col_2;
    public string col_3;
    public string col_4;

    public string col_5;

    public List<string> myInfoList;

    //埋点信息
    public ShowTipType showTipType = ShowTipType.Null;

    //proto解析转换
    public void SetData(rank_row data, int belongTtype, int subtype)
    {
        TextModel hintText = SetService.FindElseCreateTextModel(370050, 370050);
        string hint = string.Empty;
        if (hintText != null)
        {
            hint = hintText.GetFinalText();
        }

        belong_type = belongTtype;
        sub_type = subtype;
        showTipType = (ShowTipType) RankService.instance.CheckTipsType(belong_type);
        uid = data.uid;
        rank = data.rank.ToString();
        RankMenuModel childMenu = RankService.instance.GetSecondMenuModel(belong_type);
        col_2 = data.col_2;
        if (string.IsNullOrEmpty(col_2))
        {
            col_2 = hint;
        }
        col_3 = data.col_3;
        if (string.IsNullOrEmpty(col_3))
        {
            col_3 = hint;
        }
        int careerResult = 0;
        if (int.TryParse(col_3, out careerResult))
        {
            // Career parsing needs at least four parseList entries and a non-zero third one; if no
            // career matches, the number stays.
            if (childMenu != null && childMenu.parseList != null && childMenu.parseList.Count > 3 && childMenu.parseList[2] != 0)
            {
                TextModel nameText = childMenu.GetCareerNameId(careerResult);
                col_3 = nameText == null ? col_3 : nameText.GetFinalText();
            }
        }
        col_4 = data.col_4;
        if (string.IsNullOrEmpty(col_4))
        {
            col_4 = hint;
        }
        int levelResult = 0;
        if (int.TryParse(col_4, out levelResult))
        {
            // Level parsing needs a non-zero fourth parseList entry; a level with no description
            // keeps its number.
            if (childMenu != null && childMenu.parseList != null && childMenu.parseList.Count > 3 && childMenu.parseList[3] != 0)
            {
                var str = childMenu.Get3V3Level(levelResult);
                col_4 = string.IsNullOrEmpty(str) ? col_4 : str;
            }
        }
        col_5 = data.col_5.ToString();
        // For belong type 15 a zero fifth column is shown blank instead of the placeholder, e.g.
        // value 0 gives an empty string.
        if (string.IsNullOrEmpty(col_5) || (belongTtype.Equals(15) && data.col_5.Equals(0)))
        {
            col_5 = belongTtype.Equals(15) && data.col_5.Equals(0)? string.Empty : hint;
        }

    }
    //excel数据解析使用
    public RankDetailModel()
    {

    }

    /// <summary>
    /// Builds from a server row; the parameterless constructor leaves every field at its default.
    /// </summary>
    public RankDetailModel(rank_row data, int belongTtype, int subtype)
    {
        SetData(data, belongTtype, subtype);
    }

}
