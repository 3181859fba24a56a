/*
 * Hosts the pet tabs. Clicking a pet in the list stores it in tempPet and datum and passes it to
 * the pet, polish and skill views. SetLeftAdapterParam lets a tab apply a view mask to the list
 * adapter and refresh it, and closing the window notifies the formation tab.
 */
using UnityEngine;

public class PetWin : WindowModel
{
    public PetWin_PetListAdapterBoard adapter;
    public PetWin_Pet pet;
    public PetWin_Polish polish;
    public PetWin_PetFormation formation;
    public PetUpSkillWin petSkill;
    public PetWin_LeftWidget petWin_left;
    
    /// <summary>
    /// Kept so a tab enabled later, such as PetUpSkillWin in OnEnable, can pick up the last clicked
    /// pet.
    /// </summary>
    public ModelBase tempPet;
    void OnOpen()
    {
        if (adapter != null)
            adapter.SetParam();
    }
    
    void OnClose()
    {
        if (formation != null)
        {
            formation.OnWinClose();
        }
    }

    void OnClickPetItem(ModelBase data)
    {
        tempPet = data;
        datum = data;
        SetViewDatum(pet, datum);
        SetViewDatum(polish, datum);
        SetViewDatum(petSkill, datum);

    }

    void SetLeftAdapterParam(MaskedEnum masked)
    {
        if (adapter != null)
        {
            adapter.validViewMask = masked;
            adapter.Refresh();
        }
    }
}
