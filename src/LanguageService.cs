/*
 * Chooses the active UI language, loads its text table and keeps registered LanguageView objects,
 * the UI and the voice setting in step with it. At config load, UpdateLanguage works out the
 * language from the default, saved and debug settings, and falls back to the default if the text
 * table fails to load. At runtime the static ChangeLanguage starts one coroutine. It switches the
 * Languages model, lets each view change in turn, reloads text and UI, then reports the text-load
 * result. The languageChanging flag blocks overlapping switches.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;

public class LanguageService : Singleton<LanguageService>, IServiceUpdatedCfg, IService
{
    private static Languages gLanguages = new Languages();
    private static List<LanguageView> gLanguageViews = new List<LanguageView>();
    private static SystemLanguage gCurrLanguageId;
    public static Languages languages{get{return gLanguages;}}
    public static LanguageModel currLanguage{get{return gLanguages.currLanguage;}}
    public static SystemLanguage currLanguageId{get{return currLanguage.languageId;}}
    public static string resRootPath{get{return currLanguage.resRootPath;}}
    public static bool languageChanging { get; private set; }

    /// <summary>
    /// Later sources win: AppSetting.defLanguage, then the saved setting, then the debug design
    /// language, each skipped when Unknown. For example, saved Japanese with debug Unknown picks
    /// Japanese. If the text table cannot be loaded, the default language is applied once more and
    /// that retry's result is not checked.
    /// </summary>
    private void UpdateLanguage()
    {
        try
        {
            gCurrLanguageId = AppSetting.defLanguage;
            SystemLanguage optLang = LocalDataService.gGameModelSetting.language;
            gCurrLanguageId = optLang != SystemLanguage.Unknown ? optLang : gCurrLanguageId;
            if (AppDebugSetting.instance != null)
            {
                SystemLanguage dbgLang = AppDebugSetting.instance.designLanguage;
                gCurrLanguageId = dbgLang != SystemLanguage.Unknown ? dbgLang : gCurrLanguageId;
            }
            Debug.LogFormat("Curr language is {0}", gCurrLanguageId);
            languages.UpdateSuppertLanguage(gCurrLanguageId);
            bool r = TextService.ChangeLanguage(languages.FindLangTxtCfgName(currLanguageId));
            if (!r)
            {
                gCurrLanguageId = AppSetting.defLanguage;
                Debug.LogFormat("Init language failed, use def language {0}", gCurrLanguageId);
                languages.UpdateSuppertLanguage(gCurrLanguageId);
                TextService.ChangeLanguage(languages.FindLangTxtCfgName(currLanguageId));
            }
            // The resolved id is written back to the saved setting, so it becomes the saved choice
            // on the next start.
            LocalDataService.gGameModelSetting.language = gCurrLanguageId;
            UpdateVoiceLanguage();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        // Exceptions, including the one raised when currLanguageId is read while currLanguage is
        // null, are logged rather than rethrown, so this check is what reports a failed start.
        if (currLanguage == null)
            Debug.LogError("Curr language is null!");
    }

    private void onLaunchCfgLoaded()
    {
        UpdateLanguage();
    }

    public void onUpdatedCfgLoaded()
    {
        UpdateLanguage();
    }
    private void OnDestroy()
    {
        gLanguages = null;
        gLanguageViews.Clear();
    }

    /// <summary>
    /// Only Korean, English and Japanese get their own voice ids (1, 2, 3); every other language
    /// maps to 0.
    /// </summary>
    private void UpdateVoiceLanguage()
    {
        switch (currLanguageId)
        {
            case SystemLanguage.Korean:
                AppSetting.voiceCfg.languageId = 1;
                break;
            case SystemLanguage.English:
                AppSetting.voiceCfg.languageId = 2;
                break;
            case SystemLanguage.Japanese:
                AppSetting.voiceCfg.languageId = 3;
                break;
            default:
                AppSetting.voiceCfg.languageId = 0;
                break;
        }
    }

    private static IEnumerator ChangeLanguageCo(SystemLanguage value, Action<bool> cb)
    {
        languageChanging = true;
        UIDefWinService.ShowWait();
        languages.ChangeLanguage(value);
        // Entries that compare equal to null are dropped before copying, and iterating the copy
        // lets views register or unregister while this coroutine is suspended.
        gLanguageViews.RemoveAll(x => x == null);
        List<LanguageView> views = new List<LanguageView>(gLanguageViews);
        // Views change one after another; each view's coroutine finishes before the next one
        // starts.
        for (int i = 0, max = views.Count; i < max; i++)
        {
            LanguageView v = views[i];
            if (v != null)
                yield return v.ChangeLanguageCo(currLanguageId);
        }
        // The callback receives only this text-table result; the UI change below runs whether it
        // succeeded or not.
        bool r = TextService.ChangeLanguage(languages.FindLangTxtCfgName(currLanguageId));
        yield return UIService.ChangeLanguageCo();
        UIDefWinService.HideWait();
        languageChanging = false;
        Singleton<LanguageService>.instance.UpdateVoiceLanguage();
        if (cb != null)
            cb(r);
    }

    /// <summary>
    /// Requests for the current language, or made while a switch is running, return without calling
    /// cb.
    /// </summary>
    public static void ChangeLanguage(SystemLanguage value, Action<bool> cb)
    {
        if(value == currLanguageId)
            return;
        if (languageChanging)
            return;
        Singleton<LanguageService>.instance.StartCoroutine(ChangeLanguageCo(value, cb));
    }

    /// <summary>
    /// A view added while a language is active is switched to it at once. Null and duplicate views
    /// are ignored, and nothing is added before the first language is chosen.
    /// </summary>
    public static void AddLanguageView(LanguageView view)
    {
        if (currLanguage == null)
        {
            Debug.LogError("Curr langage is null!");
            return;
        }
        if (view == null)
            return;
        if (gLanguageViews.Contains(view))
            return;
        gLanguageViews.Add(view);
        view.ChangeLanguage(currLanguageId);
    }

    public static void RemoveLanguageView(LanguageView view)
    {
        gLanguageViews.Remove(view);
    }
}
