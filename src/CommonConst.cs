/*
 * Holds serializable row types and a MonoBehaviour whose inspector-set ids and lists are exposed
 * through read-only properties. Most getters return the stored field directly; goodsCount parses
 * its raw string on first read, and GetCmdForbidenMaskModel looks up an entry by mask.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Serializable, so Unity can edit lists of this row type on the component in the inspector.
/// </summary>
[Serializable]
public class APIConstModel
{
    public int modelId;
    public int classify;
    public int apiMask;
}

[Serializable]
public class ThemeRankConstModel
{
    public int activityType;
    public int resultWinId;
}

[Serializable]
public class CmdForbidenMaskModel
{
    public int mask;
    public int hint;
    public int sort;
}


/// <summary>
/// 常量表
/// 常量标志
/// 常量取得的值一定是表中的值
/// 程序和策划不能自己定义常量标志
/// </summary>
public class CommonConst : MonoBehaviour {   

    /// <summary>
    /// SerializeField lets Unity serialize these private fields; the initializers are only
    /// defaults, and any value saved on the component replaces them.
    /// </summary>
    [SerializeField]
    List<int> mPackageMuteItemSource = new List<int>() { 100301, 300101 };
    [SerializeField]
    string mGoodsCountList = string.Empty;
    /// <summary>
    /// Stays null until goodsCount is first read.
    /// </summary>
    Dictionary<string, string> mGoodsCount;
    [SerializeField]
    int mMountUnlockTxtId = 250051;
    [SerializeField]
    int mNotEquiptMountInfo = 250050;
    [SerializeField]
    int mCancelTxtId = 100002;
    [SerializeField]
    int mGangHelpAlreadyBeOthersDoneTexId = 360053;
    [SerializeField]
    int mGangHelpCanNotHelpSelfTexId = 360056;
    [SerializeField]
    int MphoneModelID = 1019;
    [SerializeField]
    int mDownLoadActId = 1061;
    [SerializeField]
    List<APIConstModel> mAPIList;
    [SerializeField]
    List<int> mRobotTargetInfoWhiteList;
    [SerializeField]
    int mOpenWinFaildHint = 460078;
    [SerializeField]
    List<ThemeRankConstModel> mThemeRankList;
    [SerializeField]
    int mChatMaxViewCount = 20;
    [SerializeField]
    List<int> mOperationBanChatTap;
    [SerializeField]
    List<string> mOpenMessageWinWithDynamicParam;
    [SerializeField]
    List<int> mChatTabByPre;
    [SerializeField]
    int mFollowAutoFightHint = 120050;
    [SerializeField]
    List<int> mGetItemAnimationSource = new List<int>() { 100301 };
    [SerializeField]
    int mGroupBuyingId = 13090104;
    [SerializeField]
    int mLuxurySignCfgId = 1080;
    [SerializeField]
    int mSignInGiftId = 1066;
    [SerializeField]
    int mLimiteExchangeID = 1070;
    [SerializeField]
    int mContinuousPayID = 1067;
    [SerializeField]
    int mWorldChannelID = 5;
    [SerializeField]
    List<int> mCheckOnClickOperationCfgIDs = new List<int>();
    [SerializeField]
    int mFashionLvUpHint = 250091;
    [SerializeField]
    List<CmdForbidenMaskModel> mCmdForbidenMaskList=new List<CmdForbidenMaskModel>();

    public int mountUnlockTxtId { get { return mMountUnlockTxtId; } }

    public int notEquiptMountInfo { get { return mNotEquiptMountInfo; } }

    public int cancelTxtId { get { return mCancelTxtId; } }

    public int gangHelpAlreadyBeOthersDoneTexId { get { return mGangHelpAlreadyBeOthersDoneTexId; } }

    public int gangHelpCanNotHelpSelfTexId { get { return mGangHelpCanNotHelpSelfTexId; } }

    /// <summary>
    /// List getters return the stored list itself, so a caller that modifies the result changes the
    /// constants for everyone.
    /// </summary>
    public List<int> PackageMuteItemSource { get { return mPackageMuteItemSource; } }

    public List<APIConstModel> apiConstList 
    {
        get { return mAPIList; }
    }

    public int phoneModelId { get { return MphoneModelID; } }

    public int downLoadActId { get { return mDownLoadActId; } }

    public List<int> robotTargetInfoWhiteList { get { return mRobotTargetInfoWhiteList; } }

    public int openWinFaildHint
    {
        get { return mOpenWinFaildHint; }
    }

    public Dictionary<string, string> goodsCount
    {
        get {
            // The text is parsed only once; later changes to mGoodsCountList are not seen after
            // the first read. If the parse leaves the dictionary null, the next read parses again.
            if (mGoodsCount == null)
            {
                MathHelper.ParseKeyValueStr(mGoodsCountList, ':', ';', out mGoodsCount);
            }
            return mGoodsCount;
        }
    }

    public List<ThemeRankConstModel> themeRankList {
        get { return mThemeRankList; }
    }

    public int chatMaxViewCount {
        get { return mChatMaxViewCount; }
    }

    public List<int> operationBanChatTap {
        get { return mOperationBanChatTap; }
    }

    public List<string> openMessageWinWithDynamicParam {
        get { return mOpenMessageWinWithDynamicParam; }
    }
 
    public List<int> chatTabByPre {
        get { return mChatTabByPre; }
    }

    public int followAutoFightHint {
        get { return mFollowAutoFightHint; }
    }

    public List<int> getItemAnimationSource {
        get { return mGetItemAnimationSource; }
    }

    public int groupBuyingID {
        get {
            return mGroupBuyingId;
        }
    }

    public int luxurySignId {
        get { return mLuxurySignCfgId; }
    }

    public int signInGiftId {
        get { return mSignInGiftId; }
    }

    public int limitedExchangeID {
        get { return mLimiteExchangeID; }
    }

    public int continuousPayID {
        get { return mContinuousPayID; }
    }

    public int worldChannelID
    {
        get { return mWorldChannelID; }
    }

    public List<int> checkOnClickOperationCfgIDs
    {
        get { return mCheckOnClickOperationCfgIDs; }
    }

    public int fashionLvUpHint
    {
        get { return mFashionLvUpHint; }
    }

    public List<CmdForbidenMaskModel> cmdForbidenMaskList
    {
        get { return mCmdForbidenMaskList; }
    }

    /// <summary>
    /// Returns the first non-null entry whose mask equals the argument exactly; the match is plain
    /// equality, not a bitwise test. Example: with entries of mask 1 and 4, a query for 4 returns
    /// the second and a query for 5 returns null. A null list also gives null.
    /// </summary>
    public CmdForbidenMaskModel GetCmdForbidenMaskModel(int mask)
    {
        if (mCmdForbidenMaskList != null)
            return mCmdForbidenMaskList.Find(x => x != null && x.mask == mask);
        return null;
    }
}
