/*
 * Whenever the selected achievement type changes, updates the top slider with the main-menu type
 * and the list adapter with the selected type; a non-type datum leaves both untouched.
 */
using UnityEngine;

public class Achieve_TypeSortedView : UIViewModelBase 
{
    public Achieve_TypeProgressSlider topSlider;
    public AchievementChooseTypeAdapter choosedAdapter;
    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        AchievementTypeModel type = datumAs<AchievementTypeModel>();
        if(type == null)
        {
            return;
        }
        
        SetViewDatum(topSlider, type.isMainMenu ? type : type.parentMenu);
        // The adapter receives the selected type itself, so it can tell a main menu from a
        // sub-type.
        SetViewDatum(choosedAdapter, datum);
    }
}
