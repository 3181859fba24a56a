/*
 * Holds one team member's current and maximum HP, keyed by role uid. Only the fields the server
 * message marks as present are copied. Partial updates therefore keep earlier values for the rest.
 */
using UnityEngine;

[InstModel("GameGroupMemberHpInfo", typeof(string), true)]
public class GameGroupMemberHpInfoModel : LiteModelBase
{
    /// <summary>
    /// 玩家的guid
    /// </summary>
    public string roleUid;
    /// <summary>
    /// 玩家血量
    /// </summary>
    public int curHp;
    /// <summary>
    /// 玩家血量上限
    /// </summary>
    public int maxHp;

    public GameGroupMemberHpInfoModel()
    {
        
    }

    public void SetByNetData(GameSprotoType.hp_info data)
    {
        if (data != null)
        {
            if (data.HasRole_uid)
            {
                this.roleUid = data.role_uid;
            }
            if (data.HasHp)
            {
                this.curHp = (int)data.hp;
            }
            if (data.HasMax_hp)
            {
                this.maxHp = (int)data.max_hp;
            }
        }
    }
}
