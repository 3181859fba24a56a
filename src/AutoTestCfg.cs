/*
 * Serializable settings for the auto-test, which AutoTest.Awake reads from JSON with JsonUtility.
 */
using UnityEngine;
using System;

[Serializable]
public class TimeLine
{
    /// <summary>
    /// Minutes since app start; TimeLineStrategy multiplies this by 60 and compares it with
    /// Time.realtimeSinceStartup.
    /// </summary>
    public float time;
    public int level;
    /// <summary>
    /// Read as command and argument pairs.
    /// </summary>
    public string[] cmds;
    /// <summary>
    /// Not serialized, so every entry starts unrun after each load.
    /// </summary>
    [NonSerialized]
    public bool executed;
}

[Serializable]
public class EquipLocalType
{
    public int careerId;
    public int weaponType;
    public int bodyType;
    public int[] bodyTypes;
}

[Serializable]
public class ChangeEquipCfg
{
    public string gmAddItemCmd;
    public string gmClearPackageCmd;
    /// <summary>
    /// Levels are read in order, and reading stops at the first one above the player's level, so
    /// the lists should ascend.
    /// </summary>
    public int[] weaponLvls;
    public int[] bodyLvls;
    public int[] ghostLvls;

    // 本地的装备子类型
    public EquipLocalType[] localTypes;
}

[Serializable]
public class OpenWinCfg
{
    public float minTime;
    public float maxTime;
    public int[] systemGotoIds;
}

[Serializable]
public class AutoTestCfg
{
    /// <summary>
    /// Random account numbers fall in [acIdMin, acIdMax); AutoTest.Awake overrides acPrefix,
    /// namePrefix and zoneId.
    /// </summary>
    public string acPrefix = "ac";
    public int acIdMin = 1000;
    public int acIdMax = 1000000;

    public string namePrefix = "t";
    public int nameIdMin = 1000;
    public int nameIdMax = 100000;

    public int zoneId = 1;
    public int[] closeWins;

    /// <summary>
    /// Windows that OpenWinExecutor leaves open.
    /// </summary>
    public int[] ignoreCloseWins;
    public string[] strategies;
    public TimeLineCfg timeLineCfg;
    public ChangeEquipCfg changeEquipCfg;
    public OpenWinCfg openWinCfg;
}
