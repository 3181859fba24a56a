/*
 * Describes one map row from config and derives runtime data once the row loads: a playing-method
 * model, a background music list, the map's transfer points, transfer resource ids, group size
 * limits and a minimap projection. WorldPosToMiniPos and MiniPosToWorldPos convert between world
 * and minimap coordinates through that projection, so both depend on SetMapSize having run, which
 * DoCfgLoaded does. TransTo resolves the default transfer on demand and starts it.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_map_map")]
public class MapModelBase : ModelBase
{
    [ModelField("max_player")]
    public int max_player;

    [ModelField("playing_method")]
    public int playingMethodId;

    [ModelField("map_sub_type")]
    public int subPlayingMethodId;

    [ModelField("pk")]
    public bool isPk = false;

    [ModelField("pk_change_able")]
    public bool pkChangeAble = true;
    
    [ModelField("is_div")]
    public bool isDiv = false;

    [ModelField("level_res")]
    public string levelRes;

    [ModelField("level_local_story_res")]
    public string levelLocalStoryRes;

    [ModelField("level_addtive_res")]
    public string levelAdditiveRes;

    [ModelField("mini_map_res")]
    public string minMapRes;

    [ModelField("width")]
    public int width;

    [ModelField("height")]
    public int height;

    [ModelField("def_trans_id")]
    public int defTransId;

    [ModelField("trans_res")]
    public string transRes;
    /// <summary>
    /// Filled in DoCfgLoaded by parsing transRes. GetTransRes picks one of these ids at random.
    /// </summary>
    public List<int> transResList;

    [ModelField("bgm1")]
    public string bgm1;

    [ModelField("bgm2")]
    public string bgm2;

    /// <summary>
    /// Holds bgm1 and then bgm2, skipping either one when it is null or empty, so it has zero, one
    /// or two entries.
    /// </summary>
    public List<string> bgms { get; private set; }

    [ModelField("in_world_position")]
    public Vector3 in_world_position;

    [ModelField("need_level")]
    public int need_level;

    [ModelField("show_in_worldMap")]
    public int show_in_worldMap;
    
    [ModelField("is_can_ride")]
    public bool is_can_ride = false;

    [ModelField("is_follow_trans")]
    public bool isFollowTrans = false;

    [ModelField("Copy_thumbnail")]
    public string copyThumbnail;

    [ModelField("group_person")]
    public string groupPersonLimitStr;

    [ModelField("is_allow_auto_fight")]
    public bool isAllowAutoFight = false;

    [ModelField("dreamland_prefab")]
    public string dreamlandPrefab;

    [ModelField("show_hud_mask")]
    public int showHudMask;

    [ModelField("method_id")]
    public int methodId;

    [ModelField("death_goto_list")]
    public string deathGotoList;

    [ModelField("follow_able")]
    public bool followAble = false;

    [ModelField("follow_able_in_map")]
    public bool followAbleInMap = false;

    [ModelField("check_remain")]
    public bool checkRemain = false;

    [ModelField("safe_area")]
    public bool safeArea = false;

    [ModelField("leave_txt")]
    public int leaveTxt;

    [ModelField("item_id")]
    public int itemId;

    [ModelField("auto_show_enemy_list")]
    public bool autoShowEnemyList = false;

    [ModelField("show_part_menu")]
    public bool showPartMenu = false;

    [ModelField("task_team_type")]
    public int taskTeamType;

    [ModelField("close_follow_hint")]
    public bool closeFollowHint = false;

    public PlayingMethodModel playingMethod { get; private set; }

    public bool isBattle { get { return playingMethodId == (int)PlayingMethodModel.PlayingMethodType.battle; } }

    public bool isGang { get { return playingMethodId == (int)PlayingMethodModel.PlayingMethodType.personal; } }

    List<MapTransferModel> mTransfers = new List<MapTransferModel>();

    MapTransferModel mDefTransfer;

    /// <summary>
    /// Builds a new filtered list on each access, keeping only transfers of type eStatic.
    /// </summary>
    public List<MapTransferModel> staticTransfers { get { return mTransfers.FindAll(x => x.type == MapTransferType.eStatic); } }

    /// <summary>
    /// Scratch values shared by the coordinate conversions; each call overwrites them.
    /// </summary>
    Vector4 temp_pos = Vector4.zero;
    Vector2 map_pos = Vector2.zero;
    Vector3 world_pos = Vector3.zero;
    MiniMap_MVP minimap_mvp;

    public override string ToString()
    {
        return cfgId + " " + levelRes;
    }
    /// <summary>
    /// Set from groupPersonLimitStr in DoCfgLoaded. A bound stays 0 when the parsed list has too
    /// few numbers.
    /// </summary>
    public int groupMaxPerson { get; private set; }
    public int groupMinPerson { get; private set; }
    /// <summary>
    /// True once the local player's level reaches need_level.
    /// </summary>
    public bool isValid
    {
        get
        {
            return ZoneObjectService.selfLevel >= need_level;
        }
    }
    public bool flipMap { get; private set; }
    public void SetMapFlip(bool flip)
    {
        flipMap = flip;
        NotifyDatumChange();
    }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The lookup uses methodId, not playingMethodId, and passes the same id as both arguments.
        playingMethod = SetService.FindElseCreatePlayingMethodModel(methodId, methodId);
        bgms = new List<string>();
        if (string.IsNullOrEmpty(bgm1) == false)
        {
            bgms.Add(bgm1);
        }
        if (string.IsNullOrEmpty(bgm2) == false)
        {
            bgms.Add(bgm2);
        }

        // Replaces the initially empty list with every transfer model whose mapId equals this
        // map's cfgId.
        mTransfers = SetService.gMapTransferModelSet.FindAllModel(x => x.mapId == cfgId);

        transResList = MathHelper.ParseNumList(transRes);

        // Builds the minimap projection; without it, both conversion methods return zero vectors.
        SetMapSize(width, height);

        // A parsed list of [2, 5] sets the minimum to 2 and the maximum to 5. A list of [3] sets
        // only the minimum, and the maximum stays 0.
        var personNums = MathHelper.ParseNumList(groupPersonLimitStr);
        if (personNums != null)
        {
            if (personNums.Count > 0)
            {
                this.groupMinPerson = personNums[0];
            }
            if (personNums.Count > 1)
            {
                this.groupMaxPerson = personNums[1];
            }
        }
    }
    public string GetTransRes()
    {
        string transResPath = string.Empty;
        if (transResList != null && transResList.Count > 0)
        {
            // Random.Range with int bounds excludes the upper bound, so the index always falls
            // inside the list. A null or empty list yields an empty string.
            var resIndex = UnityEngine.Random.Range(0, transResList.Count);
            var resID = transResList[resIndex];
            transResPath = SysDefService.GetTransResById(resID);
        }
        return transResPath;
    }

    public void SetMapSize(int w, int h)
    {
        width = w;
        height = h;
        // Each non-positive dimension falls back to 100 before the projection is rebuilt, so (0,
        // 250) becomes (100, 250).
        if (width <= 0 || height <= 0)
        {
            width = width <= 0 ? 100 : width;
            height = height <= 0 ? 100 : height;
        }

        minimap_mvp = new MiniMap_MVP(width, height);
    }

    public Vector2 WorldPosToMiniPos(Vector3 worldPos)
    {
        if (minimap_mvp == null)
        {
            return Vector2.zero;
        }
        temp_pos.Set(worldPos.x, worldPos.y, worldPos.z, 1.0f);
        temp_pos = minimap_mvp.MVP * temp_pos;
        // A projected value of -1 gives 0, 0 gives 0.5 and 1 gives 1. This is the inverse of the
        // remap in MiniPosToWorldPos.
        map_pos.x = (temp_pos.x + 1.0f) * 0.5f;
        map_pos.y = (temp_pos.y + 1.0f) * 0.5f;

        return map_pos;
    }
    public Vector3 MiniPosToWorldPos(Vector2 miniPos)
    {
        if (minimap_mvp == null)
        {
            return Vector3.zero;
        }
        // Depth is read before miniPos is remapped, so GetDelta receives the 0..1 minimap
        // position.
        var depth = minimap_mvp.GetDelta(miniPos);
        // Reverses the remap in WorldPosToMiniPos: 0 becomes -1, 0.5 becomes 0 and 1 stays 1.
        miniPos = miniPos * 2.0f - Vector2.one;
        temp_pos.Set(miniPos.x, miniPos.y, depth, 1.0f);
        temp_pos = minimap_mvp.MVP_inverse * temp_pos;

        // The height is discarded and set to 0 before GetRealWorldPos produces the returned
        // position.
        world_pos.Set(temp_pos.x, 0, temp_pos.z);
        world_pos = minimap_mvp.GetRealWorldPos(world_pos);
        return world_pos;
    }

    public void TransTo()
    {
        // Resolved lazily from defTransId. If the lookup gives null, this call does nothing and
        // the next call tries again.
        if (mDefTransfer == null)
        {
            mDefTransfer = SetService.FindElseCreateMapTransferModel(defTransId, defTransId);
        }
        if (mDefTransfer != null)
        {
            // Pending task-serial commands are cleared before the transfer starts.
            CmdService.ClearSerialCmds(CmdSerialType.eTask);
            mDefTransfer.Trans();
        }
    }
}
