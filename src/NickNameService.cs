/*
 * Builds random nicknames from the CSV name tables: a last name, an optional flag, then a female
 * or male first name. The row counts are cached in onUpdatedCfgLoaded, so they are 0 until config
 * has loaded.
 */
using UnityEngine;

/// <summary>
/// 名称系统
/// </summary> 
public class NickNameService : Singleton<NickNameService>, IServiceUpdatedCfg
{
    private static int mFemaleFirstNameCount = 0;
    private static int mMaleFirstNameCount = 0;
    private static int mLastNameCount = 0;
    private static int mNameFlagCount = 0;

    public static string GetNickName( bool female, bool withflag)
    {
        // Reseeds Unity's global Random from the game time in milliseconds, so two calls at the
        // same Time.time produce the same name.
        UnityEngine.Random.InitState((int)(UnityEngine.Time.time * 1000));
        // Range with int bounds excludes the upper bound, so the index falls between 0 and count −
        // 1.
        string name= CfgService.gLastNameDefCSVCfgLoader.GetvalueByIndex(UnityEngine.Random.Range(0, mLastNameCount));
        if (withflag)
        {
            name+=CfgService.gNameFlagDefCSVCfgLoader.GetvalueByIndex(UnityEngine.Random.Range(0, mNameFlagCount));
        }
        if (female)
            name += CfgService.gFirstNameFemaleDefCSVCfgLoader.GetvalueByIndex(UnityEngine.Random.Range(0, mFemaleFirstNameCount));
        else
            name += CfgService.gFirstNameDefCSVCfgLoader.GetvalueByIndex(UnityEngine.Random.Range(0, mMaleFirstNameCount));
        return name;
    }

    #region IServiceUpdatedCfg
    public void onUpdatedCfgLoaded()
    {
        mLastNameCount = CfgService.gLastNameDefCSVCfgLoader.count;
        mFemaleFirstNameCount = CfgService.gFirstNameFemaleDefCSVCfgLoader.count;
        mMaleFirstNameCount = CfgService.gFirstNameDefCSVCfgLoader.count;
        mNameFlagCount = CfgService.gNameFlagDefCSVCfgLoader.count;
    }
    #endregion
}
