/*
 * Describes one drop lying in the scene, taken from a server drop_item: the item, its source and
 * owner, its lifetime, its pick type and its ground position. The prefab name comes from the
 * item's config, and is null when there is no item config. CloneFromOther copies another drop
 * under a new uid and count.
 */
using UnityEngine;

/// <summary>
/// 角色身上的的掉落信息模型，对应场景上的物件掉落信息，一般用于场景上拾取逻辑和表演(模型/特效)逻辑使用
/// </summary>
[InstModel("", typeof(string), true)]
public class PlayerDropModel : LiteModelBase
{

    public int cfgId;
    public int memId;
    public string uid;

    public ItemInfoModel item;
    public string srcRoleUid;
    public string belongGuid;
    public int validTime;
    public int pickType;

    public Vector2 pos;

    //与头顶掉落UI相关的数据
    public int hudDescTxtId;//名称下方描述文本

    public Vector3 targetPos;//掉落物的目标位置（浮动动效用）

    public string prefabName
    {
        get
        {
            string prefab = null;
            if (item != null && item.item != null)
            {
                prefab = item.item.dropPrefabName;
            }
            return prefab;
        }
    }

    public PlayerDropModel()
    {
    }

    public bool autoPick
    {
        get
        {
            // Only pick type 2 counts as auto pick.
            return this.pickType == 2;
        }
    }

    public void SetByNetParam(GameSprotoType.drop_item data)
    {
        uid = data.guid;
        srcRoleUid = data.src_role_uid;
        belongGuid = data.belong_uid;
        item = new ItemInfoModel((int)data.itemid,(int)data.itemcount,(itemBindType)data.bind);
        validTime = (int)data.vaild_sec;
        pickType = (int)data.pick_type;

        // Server x and z are divided by 100 to give (x, z). For example, pos_x 1250 becomes 12.5.
        // The server's y is not used.
        pos = new Vector2(data.pos_x / 100f, data.pos_z / 100f);

        hudDescTxtId = Singleton<UIDefCfg>.instance.otherDropHUDFormat;//默认使用非自动拾取的掉落描述
    }

    /// <summary>
    /// A null source leaves this drop unchanged. cfgId, memId and targetPos are not copied.
    /// </summary>
    public void CloneFromOther(PlayerDropModel other,string new_uid,long count){
        if(other==null){
            return;
        }
        
        this.uid = new_uid;
        this.srcRoleUid = other.srcRoleUid;
        this.belongGuid = other.belongGuid;
        item = new ItemInfoModel(other.item.itemId,count,other.item.bindType);
        this.validTime = other.validTime;
        this.pickType = other.pickType;
        this.pos=other.pos;
        this.hudDescTxtId=other.hudDescTxtId;
    }
}
