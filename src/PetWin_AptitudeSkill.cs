/*
 * Fills the aptitude-and-skill panel from the bound pet. The adapter board gets the aptitude list
 * and mutation flag, or null and false when no pet is bound. The skill list gets the same datum,
 * and the grid's children act as aptitude stars.
 */
using UnityEngine;

/// <summary>
/// 宠物界面资质技能
/// </summary>
public class PetWin_AptitudeSkill : UIViewModelBase
{
    //网格列表
    public Pet_AptitudeAdapterBoard mAptitudeAdapterBoard;
    //网格技能列表
    public Pet_SkillList mPetSkill;
    //资质星星
    public UIGrid myGrid;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerPetModel data = datumAs<PlayerPetModel>();
        if (data != null)
        {
            mAptitudeAdapterBoard.SetParam(data.aptitudeList, data.PolishPetIsMutate);
        }
        else
        {
            Debug.Log("null");
            mAptitudeAdapterBoard.SetParam(null, false);
        }
        SetViewDatum(mPetSkill, datum);
        //星星表示资质等级
        if (myGrid != null && data != null)
        {
            // Children 0 to AptitudeStarCount-1 are shown and the rest hidden; with 3 stars and 5
            // children, children 0–2 show and 3–4 hide.
            for (int i = 0; i < data.AptitudeStarCount; i++)
            {
                myGrid.transform.GetChild(i).gameObject.SetActive(true);
            }
            for (int i = data.AptitudeStarCount, iMax = myGrid.transform.childCount; i < iMax; i++)
            {
                myGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

}
