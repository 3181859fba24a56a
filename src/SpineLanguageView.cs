/*
 * Forwards each language change to the assigned UISpineModel's ChangeLanguage; nothing is loaded
 * here.
 */
using UnityEngine;

public class SpineLanguageView : LanguageView
{
    public UISpineModel spineModel;

    protected override void UpdateView()
    {
        if (spineModel != null)
        {
            spineModel.ChangeLanguage();
        }
    }
}
