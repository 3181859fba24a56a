using System.Collections.Generic;

/// <summary>
/// Window for feeding gems into the gem inlaid in a hole (its datum, a StoneHoleModel) to level it
/// up. The gem items of the list pick how many of each gem to use; the upgrade button sends the
/// picks to the server.
/// </summary>
public class StoneUpgradeWin : WindowModel
{
    /// <summary>
    /// Gem uid to the number picked.
    /// </summary>
    Dictionary<string, int> mConsumes = new Dictionary<string, int>();

    public StoneHoleModel hole
    {
        get { return datumAs<StoneHoleModel>(); }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        mConsumes.Clear();
    }

    /// <summary>
    /// Whether stone can be fed into the hole's gem: the hole holds a gem and stone is a gem.
    /// </summary>
    public bool CheckCanUpgrade(PlayerGemStoneModel stone, out bool canClick)
    {
        StoneHoleModel h = hole;
        canClick = stone != null && h != null && h.isInlayItem;
        return canClick;
    }

    /// <summary>
    /// Changes the number picked of gem uid by changeNum, never below 0, and returns the new
    /// number; 0 when nothing can be fed.
    /// </summary>
    public int ChangeStoneLvItem(string uid, int changeNum)
    {
        if (string.IsNullOrEmpty(uid) || hole == null || !hole.isInlayItem)
        {
            return 0;
        }

        int count;
        mConsumes.TryGetValue(uid, out count);
        count += changeNum;
        if (count <= 0)
        {
            mConsumes.Remove(uid);
            return 0;
        }
        mConsumes[uid] = count;
        return count;
    }

    void OnClickUpgradeBtn(ButtonModel btn)
    {
        StoneHoleModel h = hole;
        if (h == null || mConsumes.Count == 0)
        {
            return;
        }

        GameFacade.QuestStoneUpgrade(h.equipPos, h.holeIndex, new Dictionary<string, int>(mConsumes), rsp =>
        {
            var response = (GameSprotoType.game_c2s_stone_upgrade.response)rsp;
            if (response != null && response.errno == 0)
            {
                mConsumes.Clear();
                Refresh();
            }
        });
    }
}
