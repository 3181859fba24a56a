/*
 * Loads drop table rows. After load, each row's item_list string is parsed into ItemInfoModels,
 * and each item carries the row's drop_rate. PlayerRewardInfo pairs the drop row found or created
 * for an id with a reward status.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 对应本地cfg表中的数据模型，数据从表格中转换过来
/// </summary>

[CSVModel("conf_cli_drop_drop")]
public class PlayerDropCfgModel:ModelBase
{
    [ModelField("drop_rate")]
    public int maxRate;

    [ModelField("item_list")]
    public string itemListStr;
    public List<ItemInfoModel> itemList;

    protected override void DoCfgLoaded ()
    {
        base.DoCfgLoaded ();

        if (!string.IsNullOrEmpty (itemListStr)) {
            itemList = ParseDropStr (itemListStr, maxRate);
        }
    }

    /// <summary>
    /// Entries are separated by ';', and each has the form type:id:count:bind. The count is either
    /// "n" or "min-max". For example, "1:1001:2-5:0" gives type 1, id 1001, min 2, max 5 and bind
    /// 0. "1:1001:3:0" gives min 3 and max 0.
    /// </summary>
    private List<ItemInfoModel> ParseDropStr(string str,int maxProbability){
        List<ItemInfoModel> retItemList=new List<ItemInfoModel>();

        if(string.IsNullOrEmpty(str)){
            Debug.Log("需要解析的掉落字符串为空！");
            return retItemList;
        }

        string[] dropItemList=str.Split(new char[]{';'});
        for(int i=0,max=dropItemList.Length;i<max;i++){
            string dropItem=dropItemList[i];
            // Skips the empty pieces that a trailing or doubled ';' produces.
            if(string.IsNullOrEmpty(dropItem)){
                continue;
            }
            string[] itemContent=dropItem.Split(new char[]{':'});
            // Entries with fewer than four fields are logged and skipped. Fields after the fourth
            // are ignored.
            if(itemContent.Length<4){
                Debug.Log("掉落字符串："+dropItem+" 的格式不对！");
                continue;
            }

            int itemType=MathHelper.TransStrToInt(itemContent[0]);
            int itemID=MathHelper.TransStrToInt(itemContent[1]);

            int itemMinCount=0;
            int itemMaxCount=0;
            string[] countArr=itemContent[2].Split(new char[]{'-'});
            if(countArr.Length==1){
                itemMinCount=MathHelper.TransStrToInt(countArr[0]);
            }
            else{
                itemMinCount=MathHelper.TransStrToInt(countArr[0]);
                itemMaxCount=MathHelper.TransStrToInt(countArr[1]);
            }
            
            int bindType=MathHelper.TransStrToInt(itemContent[3]);

            ItemInfoModel item=new ItemInfoModel(itemID,itemMinCount,itemMaxCount,itemType,maxProbability,(itemBindType)bindType);
            retItemList.Add(item);
        }
        return retItemList;
    }

}

/// <summary>
/// 角色身上的的掉落信息模型，对应角色身上的物件掉落信息，一般用于打开临时包裹等交互使用(容器模式)
/// </summary>
public class PlayerRewardInfo:LiteModelBase{
    public PlayerDropCfgModel drop;
    public rewardStatus status;
    public PlayerRewardInfo(){
    }

    public PlayerRewardInfo (int id,rewardStatus st)
    {
        this.drop = SetService.FindElseCreatePlayerDropCfgModel (id,id);
        this.status = st;
    }
}
