/*
 * Aggregates title data for an overview: the summed attributes of finished titles under one
 * main-menu classify, and a list of every finished, unexpired title, newest first. The lists are
 * created in Awake. UpdateTotalTitle rebuilds them and then raises NotifyDatumChange so that bound
 * views redraw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TitleOverViewModel : ModelBase
{
	public List<AttrInfo> mAttrList;
	public List<TitleMenuModel> lytitles;
	public List<TitleMenuModel> getedList;
	public List<TitleMenuModel> allGetedList;

    /// <summary>
    /// Holds the last entry touched by CalcGetedTitle.
    /// </summary>
    public AttrInfo tempAttr;

	void Awake()
	{
        mAttrList = new List<AttrInfo>();
        getedList = new List<TitleMenuModel>();
        lytitles = new List<TitleMenuModel>();
        allGetedList = new List<TitleMenuModel>();
	}

    public string GetedChengHaoCount() 
    {
        return getedList.Count.ToString();
    }

    public string AllChengHaoCount() 
    {
        // After UpdateTotalTitle, lytitles is the allGetedList instance, so this denominator
        // counts every owned, unexpired title rather than only those of the one menu.
        return "/" + lytitles.Count;
    }

    public void UpdateTotalTitle()
    {
        mAttrList.Clear();
        lytitles.Clear();
        allGetedList.Clear();

        // The main menu whose classify is FMA_LINYUNCHENGHAOCLASSIFY supplies the second-level
        // titles whose attributes are summed.
        TitleMenuModel general = Singleton<TitleService>.instance.GetMainMenuModels().Find(x => (x.classify == Formula.FMA_LINYUNCHENGHAOCLASSIFY));
        List<TitleMenuModel> lytitle = Singleton<TitleService>.instance.GetSecondMenuModels(general);//一级称号集合
       
        getedList = lytitle.FindAll(x => x.isFinished);//临时集合
        if(getedList != null)
        {
            for (int i = 0; i < getedList.Count; i++)
            {
                CalcGetedTitle(i);
            }
        }
        //全局的称号
        allGetedList = Singleton<TitleService>.instance.GetAllTitleModels().FindAll(x => x.isFinished && !x.isOverTime);
        // Sorted by finishedTime in descending order, so the newest title comes first.
        allGetedList.Sort((x, y) => y.finishedTime.CompareTo(x.finishedTime));//按结束时间排序
        lytitles = allGetedList;
        NotifyDatumChange();
        
    }

    /// <summary>
    /// Merges one finished title's attributes into mAttrList by attrId. A new id copies its id and
    /// attrOriginalValue, then min, max and mRate are added; e.g. two titles giving max 10 and 20
    /// for the same id produce one entry with max 30.
    /// </summary>
    void CalcGetedTitle(int index)
    {
        
        for(int i = 0; i < getedList[index].mAttrList.Count; i++)
        {
            AttrInfo attr = getedList[index].mAttrList[i];
            tempAttr = mAttrList.Find(x => x.attrId == attr.attrId);
            if (tempAttr == null)
            {
                tempAttr = new AttrInfo();
                tempAttr.attrId = attr.attrId;
                tempAttr.attrOriginalValue = attr.attrOriginalValue;
                mAttrList.Add(tempAttr);
            }
            tempAttr.min += attr.min;
            tempAttr.max += attr.max;
            tempAttr.mRate += attr.mRate;
        }
    }
}
