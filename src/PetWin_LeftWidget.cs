/*
 * Left panel holding the pet list board and the selected pet's base content. Reset reloads the
 * list and turns the base content's washed-pet mode off, forcing a preview rebuild.
 */
using UnityEngine;

public class PetWin_LeftWidget : UIViewModelBase
{
    public PetWin_PetListAdapterBoard mPetListAdapterBoard;

    public GameObject mContentGo;

    // 无宠物
    public GameObject npPetGo;

    //宠物区,选宠物后显示
    public Transform petBaseContentParentTransform;

    public PetWin_PetBaseContent petBaseContent;

    public void Reset()
    {
        if (mPetListAdapterBoard != null)
        {
            mPetListAdapterBoard.Refresh();
        }
        if(petBaseContent != null)
        {
            petBaseContent.SetParam(false);
        }
    }
}
