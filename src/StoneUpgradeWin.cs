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

    /// <summary>
    /// The hole's gem, and the bag's gems of its type that can feed it.
    /// </summary>
    public EquipmentForgeWin_StoneUpgradeItem gemItem;
    public EquipmentForgeWin_Inlay_StoneItem_Adapter stoneAdapter;

    public StoneHoleModel hole
    {
        get { return datumAs<StoneHoleModel>(); }
    }

    protected override void Awake()
    {
        base.Awake();
        SetService.gStoneHoleModelSet.onDataChangeEvts += Refresh;
    }

    protected override void OnDestroy()
    {
        SetService.gStoneHoleModelSet.onDataChangeEvts -= Refresh;
        base.OnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        StoneHoleModel h = hole;
        PlayerGemStoneModel gem = h != null ? h.item : null;
        SetViewDatum(gemItem, gem);
        EquipPartStoneTypeModel type = gem != null ? h.stoneTypeList.Find(x => x.stoneType == gem.subType) : null;
        if (type != null)
        {
            type.SetHaveStoneCount();
        }
        if (stoneAdapter != null)
        {
            stoneAdapter.SetParam(type);
        }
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
