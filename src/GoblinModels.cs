/*
 * Plain data holders for goblin state. One holds the general info: level, experience, unlocked
 * packages, travel state and the last adventure. The other holds the found-goblin collection with
 * its total count.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinGeneralInfoModel : LiteModelBase
{
    public int level;
    public int exp;

    public int unlockPackageCount;

    public int travelId;
    public int travelMood;
    public int travelBeginOclock;

    public int travelStatus;

    public string travelGoblinGuid = string.Empty;

    public long travelCheckTime;

    public List<string> travelStatusArgs;

    public int newBubbleMessageId;


    public GoblinAdventureModel lastAdventure;
}

public class GoblinFoundInfoModel : LiteModelBase
{
    public long totalCount;

    public List<GoblinItemStaticModel> foundGoblins = new List<GoblinItemStaticModel>();

    /// <summary>
    /// Counts the entries in foundGoblins and returns 0 if the list is null. It is computed
    /// separately from totalCount.
    /// </summary>
    public long currentCount { get { return null == foundGoblins ? 0 : foundGoblins.Count; } }

    public class GoblinFoundItem
    {
        long cfgId;
        long foundTime;
        string foundPlayer;
    }
}
