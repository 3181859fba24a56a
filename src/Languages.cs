/*
 * Holds the list of supported languages and the current one. UpdateSuppertLanguage rebuilds the
 * list from the language model set, keeps only those in AppSetting.suppertLanguages, then selects
 * one through ChangeLanguage; the lookups read that list.
 */
using UnityEngine;
using System.Collections.Generic;

public class Languages : LiteModelBase
{
    public List<LanguageModel> suppertLanguages
    {
        get;
        private set;
    }

    public LanguageModel currLanguage
    {
        get;
        private set;
    }
    /// <summary>
    /// Used only when the model set yields no languages; builds a single simplified Chinese entry.
    /// </summary>
    private void FillDefaultLanguage(List<LanguageModel> lms)
    {
        LanguageModel lm = SetService.gLanguageModelSet.CreateModel(1);
        lm.id = 1;
        lm.nameId = 1000254; //简体中文
        lm.icon = "lang_cn";
        lm.languageId = SystemLanguage.ChineseSimplified;
        lm.cfgFileName = "conf_cli_language_txt_cn";
        lm.resRootPath = "language/cn/";
        lms.Add(lm);
    }
    public void UpdateSuppertLanguage(SystemLanguage def)
    {
        List<LanguageModel> lms = new List<LanguageModel>();
        SetService.FillAllLanguageModelByList(lms);
        if(lms.Count == 0)
        {
            Debug.LogErrorFormat("LanguageCnt: {0}", lms.Count);
            FillDefaultLanguage(lms);
        }
        // The built-in entry is kept only if its language is in AppSetting.suppertLanguages;
        // otherwise the list ends up empty.
        suppertLanguages = lms.FindAll(x => AppSetting.suppertLanguages.Exists(y => y == x.languageId));
        ChangeLanguage(def);
    }
    
    public void ChangeLanguage(SystemLanguage value)
    {
        // Falls back to the first supported entry when the requested one is missing, so
        // currLanguage is null only when the list is empty.
        currLanguage = suppertLanguages.Find(x => x.languageId == value);
        if(currLanguage == null && suppertLanguages.Count > 0)
            currLanguage = suppertLanguages[0];
        if(currLanguage == null)
            Debug.LogErrorFormat("No language cfg: {0}", value);
        else
            Debug.LogFormat("Curr language: {0}", currLanguage);
    }

    public List<string> GetSuppertLanguageNames()
    {
        List<string> strs = new List<string>();
        // Names come out in the order of suppertLanguages, so an index into one matches the other.
        for (int i = 0, imax = suppertLanguages.Count; i < imax; i++)
            strs.Add(TextService.GetTextModelFinalText(suppertLanguages[i].nameId));
        return strs;
    }

    public string FindLangTxtCfgName(SystemLanguage lang)
    {
        LanguageModel lm = suppertLanguages.Find(x => x.languageId == lang);
        // Returns null for a language not in the supported list.
        return lm != null ? lm.cfgFileName : null;
    }
}
