/*
 * Holds one eye slot of a pet formation. Config supplies its formation, unlock level and
 * restructure cost. SetDataByNet fills the current rank, exclusive entry, power values, score and
 * assigned pet from a server message. A second set of "re" fields holds a pending restructure
 * result: SetDataByNet fills it when rank_id_r is nonzero and clears it otherwise, and
 * SetRecastNetData fills it on its own. Each successful update ends with NotifyDatumChange.
 */
using GameSprotoType;
using UnityEngine;
using System.Collections.Generic;

[InstModel("conf_cli_pet_eye", typeof(int), true)]
public class PetFormationEyeModel : ModelBase
{
    [ModelField("formation_id")]
    public int formationId;
    [ModelField("open_level")]
    public int openLv;
    [ModelField("restruct_consume")]
    public string reConsumeStr;
    private List<ItemInfoModel> mReConsume;
    public List<ItemInfoModel> reConsume { get { return mReConsume; } }
    /// <summary>
    /// Compared with the player's own level on every read, so it turns true as the player levels,
    /// with no reload.
    /// </summary>
    public bool unlock { get { return openLv <= ZoneObjectService.selfLevel; } }
    public PetFormationRankModel curRankModel { get; private set; }
    public PetFormationExclusiveModel curExclusiveModel { get; private set; }
    public long curNormalPowerCal { get; private set; }
    public long curExclusivePowerCal { get; private set; }
    /// <summary>战力</summary>
    public long fightingScore { get; private set; }
    /// <summary>战斗精灵</summary>
    public PlayerPetModel pet { get; private set; }
    public bool hasPet { get { return pet != null; } }
    /// <summary>是否激活专属</summary>
    public bool isExclusive { get; private set; }
    #region 优化配置
    public PetFormationRankModel reRankModel { get; private set; }
    public PetFormationExclusiveModel reExclusiveModel { get; private set; }
    public long reNormalPowerCal { get; private set; }
    public long reExclusivePowerCal { get; private set; }
    public bool isRecst { get; private set; }
    #endregion

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(reConsumeStr, out mReConsume);
    }

    public void SetDataByNet(formation_eye data)
    {
        if (data == null) return;
        // The same rank id serves as both key and config id, so each rank id maps to one shared
        // rank model that is found or created.
        curRankModel = SetService.FindElseCreatePetFormationRankModel((int)data.rank_id, (int)data.rank_id);
        curExclusiveModel = SetService.FindElseCreatePetFormationExclusiveModel((int)data.exclusive_id, (int)data.exclusive_id);
        curNormalPowerCal = data.rank_val;
        if (curExclusiveModel != null)
        {
            curExclusivePowerCal = curExclusiveModel.transRate;
        }
        fightingScore = data.score;
        pet = PetService.mPetModelSet.GetModel(data.pet_guid);
        if (pet != null)
        {
            // Marks the pet as placed in an eye; PlayerPetModel.isFree reads this flag.
            pet.isInEye = true;
        }
        CheckActivateExclusive(pet, curExclusiveModel);
        // A nonzero rank_id_r means a restructure result is waiting. Zero resets every "re" field
        // to null, 0 or false.
        if (!data.rank_id_r.Equals(0))
        {
            isRecst = true;
            reRankModel = SetService.FindElseCreatePetFormationRankModel((int)data.rank_id_r, (int)data.rank_id_r);
            reExclusiveModel = SetService.FindElseCreatePetFormationExclusiveModel((int)data.exclusive_id_r, (int)data.exclusive_id_r);
            reNormalPowerCal = data.rank_val_r;
            reExclusivePowerCal = reExclusiveModel.transRate;
        }
        else
        {
            reRankModel = null;
            reExclusiveModel = null;
            reNormalPowerCal = 0;
            reExclusivePowerCal = 0;
            isRecst = false;
        }
        NotifyDatumChange();
    }
    /// <summary>刷新阵法优化数据</summary>
    public void SetRecastNetData(game_c2s_pet_fomation_eye_restruct.response data)
    {
        if (data != null)
        {
            // Overwrites the restructure fields from the recast response and sets isRecst without
            // touching the current rank, exclusive entry or pet.
            reRankModel = SetService.FindElseCreatePetFormationRankModel((int)data.rank_id_r, (int)data.rank_id_r);
            reExclusiveModel = SetService.FindElseCreatePetFormationExclusiveModel((int)data.exclusive_id_r, (int)data.exclusive_id_r);
            reNormalPowerCal = data.rank_val_r;
            reExclusivePowerCal = reExclusiveModel.transRate;
            isRecst = true;
            NotifyDatumChange();
        }
    }
    /// <summary>切换主宰精灵检查是否能激活专属 </summary>
    private void CheckActivateExclusive(PlayerPetModel pet, PetFormationExclusiveModel exclusiveModel)
    {
        // isExclusive is true only when the pet's cfgId is in the exclusive model's parsed pet id
        // list. A missing pet, model or list gives false.
        if (pet != null && exclusiveModel != null && exclusiveModel.petIdList != null)
        {
            if (exclusiveModel.petIdList.Contains(pet.cfgId))
            {
                isExclusive = true;
            }
            else
            {
                isExclusive = false;
            }
        }
        else
        {
            isExclusive = false;
        }

    }
}
