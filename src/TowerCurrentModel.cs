/*
 * Holds the player's position in the tower. SetLayer looks up the current, next and notice tower
 * configs for a layer and parses them. SetChallengeResult stores the last fight's outcome. Both
 * notify the views bound to this datum. Challenge counts are worked out on each read from the
 * tower activity's maximum and the player's holding of that activity's item.
 */
using UnityEngine;

public class TowerCurrentModel : ModelBase
{
    /// <summary>
    /// Set on every SetLayer; nothing in this class clears it.
    /// </summary>
    public bool isDirty;

    private PlayerActivityModel mActivity;

    #region Propertys
    public int layer { get; private set; }

    public bool isLastLayer { get; private set; }

    public TowerModel tower { get; private set; }

    public TowerModel nextTower { get; private set; }

    public TowerModel noticeTower { get; private set; }

    public int quickChallengeCount { get; private set; }

    /// <summary>
    /// Parsed as layer &gt; 0 &amp;&amp; (quickChallengeCount &gt; 0) == false, so it is true from
    /// layer 1 upward while the quick count is zero or less: layer 5 with count 0 is true, and with
    /// count 1 it is false.
    /// </summary>
    public bool quickChallengeAble
    {
        get { return layer > 0 && quickChallengeCount > 0 == false; }
    }

    public long challengeMax
    {
        get { return (activity != null) ? activity.ActivityMaxCountAddVip : 0; }
    }

    /// <summary>
    /// Challenges used are the maximum minus the activity items held, so a maximum of 5 with 3 held
    /// gives 2. Without the activity, both values read 0.
    /// </summary>
    public long challengeCount
    {
        get
        {
            return (activity != null)
                ? (challengeMax - PackageService.GetItemCountById(activity.itemId, itemBindType.all, true))
                : 0;
        }
    }

    public bool isWin { get; private set; }

    public int bossCurrRate { get; private set; }

    public int bossMinRate { get; private set; }
    #endregion

    #region Propertys
    /// <summary>
    /// Looked up on first read and cached; a null result is not cached, so the lookup repeats until
    /// it returns an activity.
    /// </summary>
    private PlayerActivityModel activity
    {
        get
        {
            if (mActivity == null)
            {
                int activity_index = 20;
                mActivity = ActivityService.GetActivityByType(activity_index);
            }
            return mActivity;
        }
    }
    #endregion

    #region Functions
    /// <summary>
    /// On the top layer nextTower is null, which is what sets isLastLayer. noticeTower is looked up
    /// only when the current tower names a non-zero noticeLayer.
    /// </summary>
    public void SetLayer(int value, int quickCnt)
    {
        isDirty = true;
        layer = value;
        quickChallengeCount = quickCnt;

        tower = TowerService.GetTowerModelByLayer(layer);
        nextTower = TowerService.GetTowerModelByLayer(layer + 1);
        if (tower != null && 0 != tower.noticeLayer)
        {
            noticeTower = TowerService.GetTowerModelByLayer(tower.noticeLayer);
        }
        else
        {
            noticeTower = null;
        }
        isLastLayer = null == nextTower;

        if (tower != null)
        {
            tower.ParseCfg();
        }
        if (nextTower != null)
        {
            nextTower.ParseCfg();
        }
        if (noticeTower != null)
        {
            noticeTower.ParseCfg();
        }

        NotifyDatumChange();
    }

    public void SetChallengeResult(bool r, int currRate, int minRate)
    {
        isWin = r;
        bossCurrRate = currRate;
        bossMinRate = minRate;
        NotifyDatumChange();
    }
    #endregion
}
