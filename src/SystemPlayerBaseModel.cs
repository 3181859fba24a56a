using UnityEngine;

/// <summary>
/// 人物基本信息剪切版
/// </summary>
public class SystemPlayerBaseModel : LiteModelBase
{
    /// <summary>
    /// 玩家的id
    /// </summary>
    public string playerUid;
    /// <summary>
    /// 玩家名称
    /// </summary>
    public string playerName;
    /// <summary>
    /// 等级
    /// </summary>
    public int level;
    /// <summary>
    /// 职业
    /// </summary>
    public int career;
    /// <summary>
    /// 性别
    /// </summary>
    public int sex;
    /// <summary>
    /// VIP等级
    /// </summary>
    public int vipLevel;
    /// <summary>
    /// 真实战力（显示战力=真实战力+宠物真实战力）
    /// </summary>
    public int score;
    /// <summary>
    /// 显示战力
    /// </summary>
    public int totalScore
    {
        get
        {
            // Displayed power is own power plus pet power, so 1200 and 300 show as 1500.
            return score + petScore;
        }
    }

    /// <summary>
    /// 宠物真实战力
    /// </summary>
    public int petScore;

    /// <summary>
    /// 公会uid
    /// </summary>
    public int gangUid;

    /// <summary>
    /// 公会职位
    /// </summary>
    public int gangPos;

    /// <summary>
    /// 当前使用的称号
    /// </summary>
    public TitleMenuModel currTitle { get; private set; }

    public ChengWeiModel currChengWei { get; private set; }

    /// <summary>
    /// 职业定义
    /// </summary>
    CareerDef mCareerDef;

    /// <summary>
    /// 获取职业图标
    /// </summary>
    public string GetCareerIcon
    {
        get
        {
            // Empty until a career has been set through basic or zone data.
            return mCareerDef != null ? mCareerDef.icon : string.Empty;
        }
    }

    void _SetBasic(GameSprotoType.basicply data)
    {
        if (data != null)
        {
            playerName = data.player_name;
            career = (int)data.player_career;
            sex = (int)data.player_sex;
            // Server values are cast to int.
            level = (int)data.level;
            vipLevel = (int)data.vip_level;
            mCareerDef = SysDefService.GetCareerById(career);
        }
    }

    void _SetExtraply(GameSprotoType.extraply data)
    {
        if (data != null)
        {
            score = (int)data.total_score;
            petScore = (int)data.fighting_pet_score;
            currTitle = Singleton<TitleService>.instance.GetModelById((int)data.cur_title);
            currChengWei = ChengWeiService.GetChengWei((int)data.cur_chengwei);
        }
        else
        {
            currTitle = null;
            currChengWei = null;
        }
    }
    /// <summary>
    /// 使用服务器端数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdateByNet(GameSprotoType.player data)
    {
        // data must not be null; only its basic and extra parts are checked.
        playerUid = data.role_uid;
        _SetBasic(data.basic);
        //扩展属性
        _SetExtraply(data.extra);

        NotifyDatumChange();
    }


    /// <summary>
    /// 使用跨服数据对象
    /// </summary>
    /// <param name="value"></param>
    public void UpdateByZoneObject(ZoneObject value)
    {
        // Zone data sets no level, VIP, title or chengwei, and the previous values stay.
        playerUid = value.uid;
        playerName = value.cName;
        career = value.career;
        sex = value.sex;
        score = value.totalScore;
        petScore = value.fightPetScore;
        mCareerDef = SysDefService.GetCareerById(career);

        NotifyDatumChange();
    }
    /// <summary>
    /// 更新真实战力
    /// </summary>
    /// <param name="value"></param>
    public void UpdateScore(int value)
    {
        score = value;
        // Each setter notifies listeners right away.
        NotifyDatumChange();
    }

    /// <summary>
    /// 设置称号
    /// </summary>
    /// <param name="value"></param>
    public void SetTitle(TitleMenuModel value)
    {
        currTitle = value;
        NotifyDatumChange();
    }

    public void SetChengWei(ChengWeiModel value)
    {
        currChengWei = value;
        NotifyDatumChange();
    }
}
