/*
 * Holds the game's shared tuning values as static members of one class: audio settings, role-count
 * limits, the design resolution, scale bases, timing and radius values, config folder paths and
 * fixed buff ids. Members marked const are fixed and copied into calling code at compile time,
 * while the static fields can be changed while the game runs.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class GlobalModel
{
    #region setting

    /// <summary>
    /// The audio values here are static fields rather than const, so settings code can change them
    /// at runtime.
    /// </summary>
    public const int qualityMax = 3;
    public static bool audioOpend = true;
    public static float musicVolume = 0.6f;
    public static float soundVolume = 0.8f;
    public static float musicFadeInTime = 2f;
    public static float musicFadeOutTime = 3f;

    #endregion

    #region capacity

    /// <summary>
    /// Role counts rise from minimum 5, through maximum 50, to a limit of 80.
    /// </summary>
    public static int minRoleCnt = 5;
    public static int maxRoleCnt = 50;
    public static int limitRoleCnt = 80;

    #endregion

    /// <summary>
    /// Reference resolution of 1334 by 750, a width-to-height ratio of about 1.78.
    /// </summary>
    public const float designWidth = 1334f;
    public const float designHeight = 750f;

    public const float percentBase = 10000f;
    public const float percentUICalu = 100f;
    public const float percentTime = 1000f;

    public const float distanceBase = 100f;

    public const float posBase = 1000f;

    /// <summary>
    /// Stored already squared (225), so it must be compared with a squared distance, not a plain
    /// one.
    /// </summary>
    public static float sqrSwitchTargetDis = 15f * 15f;
    public const int cameraCount = 10;
    public const int fadeTextureCount = 1;

    public const float runDefSpeed = 5f;
    public const float walkDefSpeed = 2f;

    public const float fightHoldTime = 4f;
    public const float normalFightHoldTime = 0.2f;
    public const float normalFightSeqHoldTime = 1.5f;

    public const string gVersionPath = @"Config/version.json";
    public const string gBodyCfgRoot = "Config/JsonCfg/Actor/";
    public const string gEquipCfgRoot = "Config/JsonCfg/Actor/";
    public const string gPerformCfgRoot = "Config/JsonCfg/Perform/";

    public const int buffDead = 400001;
    public const int buffDeadFly = 400002;
    public const int buffSelectFriend = 400003;
    public const int buffSelectEnemy = 400004;

    /// <summary>
    /// 正在控制中的角色!
    /// </summary>
    public const int buffCtrlledRole = 400006;

    public const float autoGuardRadius = 15f;
    public const float manualGuardRadius = 15f;

    public const float prepareUseSkillLocalProtectedTime = 1f;
    public const float prepareUseSkillGlobalProtectedTime = 0.2f;
    public const float protectedSkillUseTime = 0.8f;
    public const float protectedHPPercent = 0.7f;
    public const int selNextRoleMaxCount = 5;
    public const float selNextInterval = 5f;
    public const string levelUpParticle = "Particle/APrefab/Scene/shengji";

    public const float dropInterval = 0.25f;

    public static float resPoolGCInterval = 2.5f;
    public const float instViewRange = 15f;
    public const float dianJiInterval = 0.5f;
}
