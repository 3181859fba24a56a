/*
 * Data models for goblins and their fortune draws. GoblinItemStaticModel reads per-goblin config
 * columns and lazily turns its cost and reward strings into item lists. GoblinItemModel adds the
 * owned goblin's server state and works out the strongest character trait and pending wash
 * results. GoblinLevelModel precomputes draw weights per level so GetRankRate can give
 * percentages. GoblinLotModel holds one fortune and fills its attributes, score and description
 * text from server data through FillServerData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[InstModel("conf_cli_goblin_goblin", typeof(string),   true)]
public class GoblinEntityModel : GoblinItemModel
{
}

[InstModel("conf_cli_goblin_goblin", typeof(string), true)]
public class GoblinItemModel : GoblinItemStaticModel
{
    public List<int> CharacterList;
    public List<int> WashCharacterList;
    public int Intimacy;
    public int MainCharacterId;
    public int MainCharacterValue;
    public int WashMainCharacterId;
    public int WashMainCharacterValue;
    /// <summary>
    /// True only for the goblin whose uid matches the traveling goblin guid in the shared general
    /// info.
    /// </summary>
    public bool isTraveling { get { return uid.Equals(GoblinService.GenerralInfo.travelGoblinGuid); } }
    bool mHasWashCharacters;
    public bool HasWashCharacters { get { return mHasWashCharacters; } }
    /// <summary>
    /// Copies a server goblin record: shared item fields first, then the character list, from which
    /// the main trait is derived. Any pending wash result is cleared on every fill.
    /// </summary>
    internal void FillServerData(GameSprotoType.goblin_item datum)
    {
        // Runs before the fields are overwritten, so SaveMemo still sees the previous values.
        if (isSelf)
        {
            SaveMemo();
        }

        uid = datum.guid;
        count = datum.count;
        IsBind = MathHelper.SwitchIntToBool((int)datum.bind);
        src = (int)datum.src;

        CharacterList = datum.character_list.ConvertAll(x => (int)x);
        setMainCharacter();
        ResetWashCharacter();

        Intimacy = (int)datum.intimacy;
    }

    /// <summary>
    /// Updates only the generic item fields, so character lists, main trait and intimacy keep their
    /// previous values.
    /// </summary>
    internal void SetByNetParam(GameSprotoType.item datum)
    {
        if (isSelf)
        {
            SaveMemo();
        }

        uid = datum.guid;
        count = datum.count;
        IsBind = MathHelper.SwitchIntToBool((int)datum.bind);
        src = (int)datum.src;
    }

    /// <summary>
    /// Stores the given list itself, not a copy, so a later ResetWashCharacter zeroes the caller's
    /// list in place. The main wash trait is found the same way as in setMainCharacter.
    /// </summary>
    internal void SetWashCharacterValues(List<int> values)
    {
        WashCharacterList = values;
        WashMainCharacterValue = 0;
        WashMainCharacterId = 1;

        for (int i = 0; i < WashCharacterList.Count; i++)
        {
            if (WashMainCharacterValue < WashCharacterList[i])
            {
                WashMainCharacterValue = WashCharacterList[i];
                WashMainCharacterId = i+1;
            }
        }

        mHasWashCharacters = true;
    }

    /// <summary>
    /// A null list becomes six zeros, while an existing list keeps its length and has every entry
    /// set to zero. Either way HasWashCharacters turns false.
    /// </summary>
    internal void ResetWashCharacter()
    {
        if (WashCharacterList == null)
        {
            WashCharacterList = new List<int> { 0, 0, 0, 0, 0, 0 };
        }
        else
        {
            for (int i = 0; i < WashCharacterList.Count; i++)
            {
                WashCharacterList[i] = 0;
            }
        }
        mHasWashCharacters = false;
    }

    /// <summary>
    /// Picks the highest value with a 1-based id, and ties keep the earlier entry because the test
    /// is strict. For [3, 7, 7, 2] the result is id 2, value 7. If no value is above zero, id 1 and
    /// value 0 remain.
    /// </summary>
    private void setMainCharacter()
    {
        MainCharacterValue = 0;
        MainCharacterId = 1;
        for (int i = 0; i < CharacterList.Count; i++)
        {
            if (MainCharacterValue < CharacterList[i])
            {
                MainCharacterValue = CharacterList[i];
                MainCharacterId = i+1;
            }
        }
    }
}

/// <summary>
/// One slot in the goblin list: GoblinItemView uses mStatus to pick which overlays to show, and
/// data for the icon and travel marker.
/// </summary>
public class GoblinBarItemModel : LiteModelBase
{
    public enum Status
    {
        havedata,///有数据的状态
        havenodata,///没数据的状态
        locked///没解锁的状态
    }
    public Status mStatus;
    public ModelBase data;
}

public class GoblinCharacterWashItem
{
    public int id;
    public int maxValue;
    public int minValue;
}

[InstModel("conf_cli_goblin_goblin", typeof(int), true)]
public class GoblinItemStaticModel : ItemModelBase
{
    #region MyRegion
    [ModelField("decompose_award")]
    public string decomposeAwardStr;
    List<ItemInfoModel> mDecopmoseAward;
    /// <summary>
    /// Parsed from decomposeAwardStr on first read and kept in the backing field. The three
    /// properties below follow the same pattern for their own columns.
    /// </summary>
    public List<ItemInfoModel> decomposeAward {
        get {
            if (mDecopmoseAward == null)
            {
                MathHelper.ParseItemStr(decomposeAwardStr, out mDecopmoseAward);
			}
            return mDecopmoseAward;
		}
	}
	#endregion

    #region MyRegion
    [ModelField("decompose_consume")]
    public string decopmoseConsume;
    List<ItemInfoModel> mDecopmoseConsume;
    public List<ItemInfoModel> DecopmoseConsume {
        get {
            if (mDecopmoseConsume == null)
            {
                MathHelper.ParseItemStr(decopmoseConsume, out mDecopmoseConsume);
			}
            return mDecopmoseConsume;
		}
	}
	#endregion

    #region MyRegion
    [ModelField("wash_consume")]
    public string washConsume;
    List<ItemInfoModel> mWashConsume;
    public List<ItemInfoModel> WashConsume {
        get {
            if (mWashConsume == null)
            {
                MathHelper.ParseItemStr(washConsume, out mWashConsume);
			}
            return mWashConsume;
		}
	}
	#endregion

    #region MyRegion
    [ModelField("call_consume")]
    public string callConsume;
    List<ItemInfoModel> mCallConsume;
    public List<ItemInfoModel> CallConsume {
        get {
            if (mCallConsume == null)
            {
                MathHelper.ParseItemStr(callConsume, out mCallConsume);
			}
            return mCallConsume;
		}
	}
	#endregion

    #region MyRegion
    [ModelField("character_wash_list")]
    public string characterWashString;
    public List<GoblinCharacterWashItem> characterWashList;
    #endregion

    [ModelField("source_desc")]
    public int sourceDescId;
    [ModelField("object_id")]
    public int objectId;
    /// <summary>
    /// characterWashList is built only here, after the config fields are loaded, so it stays null
    /// before config loading completes.
    /// </summary>
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
		characterWashList = ParseCharacterWashList(characterWashString);
	}

	#region MyRegion
	public int petMapPreviewId = 4;

    public int specialShopId;
	public string foundPlayerName = string.Empty;
	public long foundTime;
	#endregion

	/// <summary>
	/// Expects entries like "id:max:min" separated by ';'; for example, "1:80:20;2:60:10" gives two
	/// items. Empty entries and entries with fewer than three numbers are skipped, and extra
	/// numbers are ignored. An empty or null input returns an empty list, never null.
	/// </summary>
	private static List<GoblinCharacterWashItem> ParseCharacterWashList(string s)
    {
        List<GoblinCharacterWashItem> result = new List<GoblinCharacterWashItem>();

        if (string.IsNullOrEmpty(s)) { return result; }

        var characterWashList = MathHelper.ParseStringList(s, ';');
        if (characterWashList == null || characterWashList.Count <= 0) { return result; }

        for (int i = 0; i < characterWashList.Count; i++)
        {
            if (string.IsNullOrEmpty(characterWashList[i])) { continue; }

            var washItem = MathHelper.ParseNumList(characterWashList[i], ':');
            if (washItem == null || washItem.Count < 3) { continue; }

            GoblinCharacterWashItem goblinItem = new GoblinCharacterWashItem();
            goblinItem.id = washItem[0];
            goblinItem.maxValue = washItem[1];
            goblinItem.minValue = washItem[2];

            result.Add(goblinItem);
        }
        return result;
    }

}

[CSVModel("conf_cli_goblin_goblin_level")]
public class GoblinLevelModel : LiteModelBase
{
    [ModelField("id")]
    public int Level;
    [ModelField("exp")]
    public int Exp;
    [ModelField("lot_rank_list")]
    public string lotRankStr;
    public List<int> lotRankList;
    public float totleRank= 0;
    [ModelField("attr_add_percent")]
    public int attrAddPercent;
    [ModelField("fortune_add_percent")]
    public int fortuneAddPercent;
    [ModelField("award_add_percent")]
    public int awardAddPercent;

    /// <summary>
    /// Each lot_rank_list entry is "rank:value", and entries with fewer than two parts are skipped.
    /// The value is stored in order. The total adds both the value and that rank's configured
    /// weight, and serves as the denominator in GetRankRate.
    /// </summary>
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        lotRankList = new List<int>();
        totleRank = 0;
        var list = MathHelper.ParseStringList(lotRankStr, new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0, count = list.Count; i < count; i++)
        {
            var ranklist = MathHelper.ParseStringList(list[i], new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (ranklist.Count > 1)
            {
                int value = MathHelper.TransStrToInt(ranklist[1]);
                lotRankList.Add(value);
                totleRank += value + CfgService.gGoblinRankModelCSVCfgLoader.GetweightById(MathHelper.TransStrToInt(ranklist[0]));
            }
        }
    }

    /// <summary>
    /// Percentage for the rank at list position index, taking its weight from rank id index + 1, so
    /// entries are expected to run from rank 1 upward. Example: entries "1:10;2:30" with zero
    /// weights give a total of 40, and index 1 returns 30 / 40 * 100 = 75. An index past the end of
    /// the list returns 0.
    /// </summary>
    public float GetRankRate(int index)
    {
        if (lotRankList == null || lotRankList.Count <= index)
        {
            return 0;
        }
        return (lotRankList[index] + CfgService.gGoblinRankModelCSVCfgLoader.GetweightById(index + 1)) / totleRank * 100;
    }
}


[InstModel("conf_cli_goblin_lot", typeof(int), true)]
public class GoblinLotModel : LiteModelBase
{
    [ModelField("id")]
    public int Level;
    [ModelField("lot_type")]
    public int lotType;
    [ModelField("rank")]
    public int rank;
    [ModelField("fortune_type")]
    public int fortuneType;
    [ModelField("desc")]
    public int descId;
    public string descText;
    [ModelField("fortune_desc")]
    public int fortuneDescId;
    public int ValidTime;
    public int Status;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        descText = CustConvert.StringConvertVOrder(SysDefService.GetTextStrById(descId));
    }

    public int ScoreValue { get { return mScoreValue; } }
    public List<AttrInfo> Attributes { get { return mAttrs; } }
    public List<string> FortuneArgs { get { return mFortuneArgs; } }
    public List<long> FortuneDyArgs { get { return mFortuneDyArgs; } set { mFortuneDyArgs = value; } }
    public bool isNewLot {set; get;}
    public bool isSigned { set; get; }
    public string FortuneDesc { get { return mFortuneDesc; } }

    #region MyRegion
    List<AttrInfo> mAttrs;
    List<string> mFortuneArgs = null;
    List<long> mFortuneDyArgs = null;
    string mFortuneDesc;
    int mScoreValue = 0;

	#endregion
    /// <summary>
    /// Attributes with a non-positive type or a negative value are dropped. Their ScoreValue parts
    /// are summed as floats and rounded up once, so 12.3 and 4.5 give 17. fortune_show_args
    /// replaces the display args even when null, but args replaces the dynamic args only when not
    /// null, so earlier dynamic args survive a null.
    /// </summary>
    internal void FillServerData(List<GameSprotoType.attribute> lot_attr_list, List<string> fortune_show_args, List<long> args, int validTime, int status)
    {
        float scoreValue = 0;
        ValidTime = validTime;
        Status = status;
        #region MyRegion
        mAttrs = new List<AttrInfo>();
        if (lot_attr_list != null)
        {
            for (int i = 0; i < lot_attr_list.Count; i++)
            {
                if (lot_attr_list[i].attr_type > 0 && lot_attr_list[i].attr_value >= 0)
                {
                    AttrInfo attrInfo = new AttrInfo();
                    attrInfo.attrId = (int)lot_attr_list[i].attr_type;
                    attrInfo.CalcuAttrValue = (int)lot_attr_list[i].attr_value;
                    mAttrs.Add(attrInfo);
                    scoreValue += attrInfo.ScoreValue;
                }
            }
        }
        #endregion

        #region MyRegion

        mFortuneArgs = fortune_show_args;
        if (args != null)
        {
            mFortuneDyArgs = args;
        }

        #endregion

        mScoreValue = Mathf.CeilToInt(scoreValue);
        updateFortuneDesc();
    }

    /// <summary>
    /// Only stores the args; FortuneDesc is rebuilt on the next FillServerData.
    /// </summary>
    public void SetFortuneArgs(List<string> args)
    {
        mFortuneArgs = args;
    }

    /// <summary>
    /// The fortune type's configured format decides the parameters. "attr_list" parses the args
    /// into attributes and passes exactly 32 numbers, zero-padded and cut after 32, while any other
    /// format passes the raw strings. Without args the text is fetched with no parameters.
    /// </summary>
    void updateFortuneDesc()
    {
        if (FortuneArgs != null)
        {
            string descFmt = CfgService.gGoblinFortuneTypeDefCSVCfgLoader.GetdescFmtById(fortuneType);
            switch (descFmt)
            {
                default:
                    mFortuneDesc = SysDefService.GetTextStrById(fortuneDescId, FortuneArgs.ConvertAll(x => (object)x));
                    break;
                case "attr_list":
                    List<AttrInfo> attrList; MathHelper.ParseAttrListArray(FortuneArgs, out attrList);
                    List<float> floatList = new List<float>();
                    for (int i=0; i<32; i++)
                    {
                        if (i<attrList.Count)
                        {
                            floatList.Add(attrList[i].CalcuAttrValue);
                        }
                        else
                        {
                            floatList.Add(0);
                        }
                    }
                    mFortuneDesc = SysDefService.GetTextStrById(fortuneDescId, floatList.ConvertAll(x=>(object)x));
                    break;
            }
        }
        else
        {
            mFortuneDesc = SysDefService.GetTextStrById(fortuneDescId);
        }
    }
}
