/*
 * Inspector-editable MonoBehaviour that holds the goblin feature's configuration ids: text ids,
 * window ids, error codes, a threshold and several id lists. The initializers are only defaults,
 * and values serialized on the component take their place. Each field is exposed through a
 * read-only property, but some property names differ from their fields (WashDescClrId reads
 * mWashDecDescId, GetAdventureId reads mAdventureWndId). The list getters return the component's
 * own List instances, so a caller that changes them changes the shared configuration.
 */
using System.Collections.Generic;
using UnityEngine;
public class GoblinConst : MonoBehaviour
{
    [SerializeField]
    bool mAddMessageToChat;

    [SerializeField]
    int mBeginAdventureId = 1;

    [SerializeField]
    int mEndAdventureId = 2;

    /// <summary>
    /// Used by GoblinAdventureModel to format the accept time that starts EventMessageWithTime.
    /// </summary>
    [SerializeField]
    int mAdventureTimeFmtId = 430140;

    /// <summary>
    /// Used by GoblinAdventureModel for the time that starts BriefMessage.
    /// </summary>
    [SerializeField]
    int mAdventureBriefTimeFmtId = 430210;

    /// <summary>
    /// Text ids for the text placed before and after the travelling goblin's name in the goblin
    /// description token.
    /// </summary>
    [SerializeField]
    int mNamePrefixId = 430107;

    [SerializeField]
    int mNameEndfixId = 430108;

    [SerializeField]
    int mDateFmtId = 430106;

    /// <summary>
    /// Indexed directly by travelMood in GoblinAdventureModel. Index 0 holds text id 0, and a mood
    /// at or beyond the list count adds no text.
    /// </summary>
    [SerializeField]
    List<int> mMoodTypeIds = new List<int>() { 0, 430120, 430121, 430122 };
    [SerializeField]
    List<int> mMoodDescIds = new List<int>() { 0, 430144, 430145, 430146 };
    /// <summary>
    /// Exposed as TravelStatusDescIds; the list holds five entries by default.
    /// </summary>
    [SerializeField]
    List<int> mTravelStatusDescIds = new List<int>() { 430149, 430150, 430151, 430152, 430153 };
    [SerializeField]
    int mWashAddDescId = 430126;

    [SerializeField]
    int mWashDecDescId = 430125;

    [SerializeField]
    int mContinueWashMsgId = 430128;

    [SerializeField]
    int mCallCancelId = 430133;

    [SerializeField]
    int mCallOkId = 430134;

    [SerializeField]
    int mCallPromptMsgId = 430135;

    [SerializeField]
    int mGetAwardWndId = 9161003;

    [SerializeField]
    int mAdventureWndId = 9161004;

    [SerializeField]
    int mTravelResourceId = 20049;

    [SerializeField]
    int mTravelTimeExchangeId = 3;

    [SerializeField]
    int mSetTravelOclockWndId = 9161005;

    [SerializeField]
    int mSetTravelResourcWndId = 9161006;

    [SerializeField]
    int mTravelOclockOneDayDescId = 430161;

    [SerializeField]
    int mTravelOclockOtherDayDescId = 430160;

    [SerializeField]
    int mAfterCallPromptMsgId = 430172;

    [SerializeField]
    int mDecomposeInTravelingErrorCode = 583;

    [SerializeField]
    int mHaveNoneTravelingGoblinErrorCode = 556;

    [SerializeField]
    int mCloselyValue = 7;

    [SerializeField]
    int mRuleDescId = 430178;

    [SerializeField]
    int mFoundTimeFmtId = 430208;

    [SerializeField]
    int mMapTipsId = 430211;

    /// <summary>
    /// Exposed as FortuneStatusNames. The first two defaults are 0.
    /// </summary>
    [SerializeField]
    List<int> mFortuneStatusNames = new List<int>() { 0, 0, 430199, 430198 };

    public int BeginAdventureId { get { return mBeginAdventureId; } }
    public int EndAdventureId { get { return mEndAdventureId; } }
    public int adventureTimeFmt { get { return mAdventureTimeFmtId; } }
    public int AdventureBriefTimeFmtId { get {return mAdventureBriefTimeFmtId;} }
    public int namePrefix { get { return mNamePrefixId; } }
    public int nameEndfix { get { return mNameEndfixId; } }
    public int DateFmt { get { return mDateFmtId; } }
    /// <summary>
    /// Returns mMoodTypeIds even though the property name starts with the field prefix.
    /// </summary>
    public List<int> mMoodTypeId { get { return mMoodTypeIds; } }
    public List<int> mMoodDescId { get { return mMoodDescIds; } }

    public int WashAddClrId { get { return mWashAddDescId; } }
    public int WashDescClrId { get { return mWashDecDescId; } }

    public int ContinueWashMsgId { get { return mContinueWashMsgId; } }

    public int CallCancelId{get{return mCallCancelId;}}
    public int CallOkId{get{return mCallOkId;}}
    public int CallPromptMsgId{get{return mCallPromptMsgId;}}

    public int GetAwardWndId{get{return mGetAwardWndId;}}
    /// <summary>
    /// Returns mAdventureWndId.
    /// </summary>
    public int GetAdventureId{get{return mAdventureWndId;}}

    public int TravelResourceId{get{return mTravelResourceId;}}
    public int TravelTimeExchangeId{get{return mTravelTimeExchangeId;}}

    public int SetTravelOclockWndId{get{return mSetTravelOclockWndId;}}
    public int SetTravelResourcWndId{get{return mSetTravelResourcWndId;}}

    public List<int> TravelStatusDescIds{get{return mTravelStatusDescIds;}}

    public int TravelOclockOneDayDescId { get { return mTravelOclockOneDayDescId; } }
    public int TravelOclockOtherDayDescId { get { return mTravelOclockOtherDayDescId; } }

    public int AfterCallPromptMsgId{get{return mAfterCallPromptMsgId;}}

    public int DecomposeInTravelingErrorCode{get{return mDecomposeInTravelingErrorCode;}}

    public int HaveNoneTravelingGoblinErrorCode{get{return mHaveNoneTravelingGoblinErrorCode;}}

    public int CloselyValue{get{return mCloselyValue;}}

    public int RuleDescId{get{return mRuleDescId;}}

    public int FoundTimeFmtId{get{return mFoundTimeFmtId;}}

    public bool AddMessageToChat { get { return mAddMessageToChat; } }

    public List<int> FortuneStatusNames { get { return mFortuneStatusNames; } }
    public int MapTipsId { get { return mMapTipsId; } }
}
