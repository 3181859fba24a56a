/*
 * Holds marriage UI text ids and the proposal wait time as serialized fields behind read-only
 * properties. MarriageService reads sendMarriageCardTxt and startWeddingTxt through
 * ConstantService.marriageConst.
 */
using UnityEngine;

public class MarriageConst : MonoBehaviour
{
    [SerializeField]
    int mAgreeSocialBtnTxtId = 462000;

    [SerializeField]
    int mDisagreeSocialBtnTxtId = 462001;

    [SerializeField]
    int mDisagreeSocialBtnRemainTxtId = 462002;

    /// <summary>
    /// This is a plain count, not a text id. Values set on the component in the Unity inspector
    /// replace these defaults.
    /// </summary>
    [SerializeField]
    int mMarriageProposeWaitTime = 30;

    [SerializeField]
    int mSendMarriageCardTxt = 462018;

    /// <summary>
    /// 开始婚礼
    /// </summary>
    [SerializeField]
    int mStartWeddingTxt = 462019;

    public int agreeSocialBtnTxtId
    {
        get
        {
            return mAgreeSocialBtnTxtId;
        }
    }

    public int disagreeSocialBtnTxtId
    {
        get
        {
            return mDisagreeSocialBtnTxtId;
        }
    }

    public int disagreeSocialBtnRemainTxtId
    {
        get
        {
            return mDisagreeSocialBtnRemainTxtId;
        }
    }

    public int marriageProposeWaitTime
    {
        get
        {
            return mMarriageProposeWaitTime;
        }
    }

    public int sendMarriageCardTxt
    {
        get
        {
            return mSendMarriageCardTxt;
        }
    }

    public int startWeddingTxt
    {
        get
        {
            return mStartWeddingTxt;
        }
    }
}
