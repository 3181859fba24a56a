/*
 * Shows one aptitude panel of a pet, either current or rolled depending on isNewAptitude, with its
 * aptitude rows and a row of star icons.
 */
using UnityEngine;

public class PetWin_Polish_PetAptitude : UIViewModelBase
{
    public Pet_AptitudeAdapterBoard mAptitudeAdapterBoard;

    public UIWidget mContent;
    public LabelModel mTipsLab;
    public UISprite mRecommend;

    //星星
    public UIGrid myGrid;
    int starCount;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerPetModel datum = this.datumAs<PlayerPetModel>();
        if (datum == null) { return; }
        // Only the rolled panel toggles its content, the empty tip and the recommend mark, shown
        // when the rolled score is higher.
        if (isNewAptitude)
        {
            SetGameObjectState(mContent, datum.isExistPolishAptitude);
            SetGameObjectState(mTipsLab, !datum.isExistPolishAptitude);
            SetGameObjectState(mRecommend, datum.PetTotalScore < datum.PetPolishTotalScore);
        }

        mAptitudeAdapterBoard.SetParam(datum.aptitudeList, datum.PolishPetIsMutate);

        starCount = isNewAptitude ? datum.WashAptitudeStarCount : datum.AptitudeStarCount;
        // Stars are the grid's children: the first starCount are shown and the rest hidden, so 3
        // stars in a grid of 5 leaves two off.
        if (myGrid != null)
        {
            for (int i = 0; i < starCount; i++)
            {
                myGrid.transform.GetChild(i).gameObject.SetActive(true);
            }

            for (int i = starCount, imax = myGrid.transform.childCount; i < imax; i++)
            {
                myGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

    public bool isNewAptitude;
}
