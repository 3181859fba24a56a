/*
 * Role summary filled from a server player_role_info message, with the career definition resolved
 * from the career id.
 */
using UnityEngine;
using GameSprotoType;

public class PlayerRoleInfo : LiteModelBase
{
    public string uid;
    public int index = 0;
    public string playerName;
    public int playerCareer;
    public int playerSex;
    public int playerFight;
    public int playerLevel;
    public int stoneEffectId;
    public int breakEffectId;
    public int fashionEffectId;
    public bool isFirstEnter = false;
    public CareerDef careerDef;
    public equipment_visual equips;

    public void SetByNetData(player_role_info info)
    {
        if (info == null)
        {
            return;
        }
        // Each field is overwritten only when the message marks it present, so absent fields keep
        // their earlier values.
        if (info.HasRole_uid) uid = info.role_uid;
        if (info.HasPlayer_name) playerName = info.player_name;
        if (info.HasPlayer_career) playerCareer = (int)info.player_career;
        if (info.HasPlayer_sex) playerSex = (int)info.player_sex;
        if (info.HasPlayer_fight) playerFight = (int)info.player_fight;
        if (info.HasLevel) playerLevel = (int)info.level;
        if (info.HasIs_first_enter) isFirstEnter = info.is_first_enter;
        if(info.HasEquipment)
        {
            equips = info.equipment;
        }
        // Runs on every call, even when the message has no career, and uses whatever playerCareer
        // currently holds.
        careerDef = SysDefService.GetCareerById(playerCareer);
    }





}
