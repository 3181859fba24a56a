/*
 * Shows a list of pet aptitudes as lite data and can play the change effect on one of them.
 */
using System.Collections.Generic;

public class Pet_AptitudeAdapterBoard : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (petAptitudeList != null)
        {
            liteData = petAptitudeList.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }

    List<PetAptitude> petAptitudeList;

    public void SetParam(List<PetAptitude> list, bool isMutate = false)
    {
        petAptitudeList = list;
        // Marks every aptitude with the mutation flag before refreshing; this writes into the
        // objects of the list passed in.
        for (int i = 0; i < petAptitudeList.Count; i++)
        {
            petAptitudeList[i].isMutate = isMutate;
        }
        Refresh();
    }

    public void PlayEffect(int apitudeid)
    {
        // Finds the item by aptitudeId among the currently shown data; if no view matches, nothing
        // plays.
        var list = mLiteData.ConvertAll<PetAptitude>(x => (PetAptitude)x);
        var tempNewPetAptItem = list.Find(x => x.aptitudeId == apitudeid);
        Pet_AptitudeItem tempPetAptItem = (Pet_AptitudeItem)listViewModel.GetViewModelByLightDatum(tempNewPetAptItem);
        if (null != tempPetAptItem) {
            tempPetAptItem.PlayerChangeEffect();
        }
    }
}
