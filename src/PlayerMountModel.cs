/*
 * Mount config row plus live player data. On load it looks up the background and text sprites for
 * its quality, parses the unlock cost into items and parses fate_cmd into commands. UpdateDatum
 * copies score, level and the unlock flag from a server mountply message, then notifies listeners
 * and marks the shared mount set dirty. The current and next level models are fetched from
 * MountService by cfgId and levelId on every read.
 */
using System.Collections.Generic;
using UnityEngine;

[InstModel("conf_cli_mount_mount", typeof(int), true)]
public class PlayerMountModel : ModelBase
{
    [ModelField("name_sprite")]
    public string nameSprite;
    [ModelField("speed")]
    public int speed;
    [ModelField("prefab_path")]
    public string prefab_path;
    [ModelField("unlock_consume")]
    public string unlockConsume;
    public List<ItemInfoModel> consumList;
    [ModelField("quality")]
    public int quality;
    public string qualitySprite;
    public string qualityTxtSprite;
    [ModelField("show_confirmWin_str")]
    public string showConfirmWinStr;
    [ModelField("small_icon")]
    public string smallIcon;
    [ModelField("fate_cmd")]
    public string fateCmdStr;
    public List<CmdBaseModel> fateCmd;
    /// <summary>
    /// These defaults hold until the first UpdateDatum.
    /// </summary>
    public long score = 0;
    public int levelId = 0;
    public bool unlock = false;

    public MountLevelModel currLevelModel
    {
        get
        {
            return MountService.GetLevel(cfgId, levelId);
        }
    }

    public MountLevelModel nextLevelModel
    {
        get
        {
            return MountService.GetLevel(cfgId, levelId + 1);
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        qualitySprite = CfgService.gQualityDefCSVCfgLoader.GetmountBgById(quality);
        qualityTxtSprite = CfgService.gQualityDefCSVCfgLoader.GetstdPetQuaTxtById(quality);
        MathHelper.ParseItemStr(this.unlockConsume, out this.consumList);
        this.fateCmd = ParamCfgsLoader.LoadList<CmdBaseModel>(fateCmdStr);
    }
    public void UpdateDatum(GameSprotoType.mountply data)
    {
        score = data.score;
        levelId = (int)data.level;
        unlock = data.is_unlock;

        this.NotifyDatumChange();
        SetService.gPlayerMountModelSet.SetDirty();
    }
}
