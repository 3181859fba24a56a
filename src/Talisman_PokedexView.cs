/*
 * Preview of a talisman for the pokedex tab. DoUpdateView casts the datum and rebuilds the extra
 * attribute list as placeholder rows built from the talisman's extraMin and extraMax.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_PokedexView : UIViewModelBase
{
    public Talisman_ExtraAttrListBoardAdapter mExtraAttrListBoardAdapter;

    public Talisman_BaseAttrListBoardAdapter mBaseAttrListBoardAdapter;    

    public LabelModel mTalismanSuitNameLab; 

    public Talisman_SuitAttrListBoardAdapter mSuitAttrListBoardAdapter;

    PlayerTalismanModel mTalisman;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mTalisman = CustConvert.CastTo<PlayerTalismanModel>(datum);
        UpdateExtraAttr();
        UpdateBaseAttr();
        UpdateSuitAttr();
    }

    //额外属性
    void UpdateExtraAttr()
    {
        if (mTalisman != null)
        {         
            List<AttrEntryInfoModel> mEntries = new List<AttrEntryInfoModel>();
            int min = mTalisman.extraMin;
            int max = mTalisman.extraMax;
            // Builds extraMax placeholder entries, none of them valid: the first extraMin get id
            // -1 and the rest get id -2. For example, min 2 and max 4 give -1, -1, -2, -2, and
            // Talisman_AttrItem shows a different text for each id.
            for(int i = 0;i < max;i ++)
            {
                AttrEntryInfoModel entry = new AttrEntryInfoModel();
                entry.valid = false;
                entry.id = -1;
                if(i>= min)
                {
                    entry.id = -2;
                }
                mEntries.Add(entry);
            }
            mExtraAttrListBoardAdapter.SetData(mEntries);
        }
        else
        {
            mExtraAttrListBoardAdapter.SetData(null);
        }

    }

    //基本属性
    void UpdateBaseAttr()
    {
    }

    //套装属性
    void UpdateSuitAttr()
    {
    }
}
