/*
 * Lists the pets whose isFree flag is set, sorted by total score from highest to lowest, as the
 * choices shown by the add-pet window.
 */
using System;
using System.Collections.Generic;

public class Pet_PetFormationAddWinApdater : AdapterBase
{
    List<PlayerPetModel> mPets = new List<PlayerPetModel>();

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        mPets = PetService.mPetModelSet.FindAllModel(m=>m.isFree);
        mPets.Sort((PlayerPetModel l, PlayerPetModel r) => {                //按战力降序
            return r.PetTotalScore.CompareTo(l.PetTotalScore);
        });
        data = mPets.ConvertAll<ModelBase>(x => x);
    }
}
