/*
 * Entry of the seven-dragon rival list. SetElseUpdateData stores the gang uid, name and id string;
 * PlayerGangModel compares that id string with its numeric gangId as text.
 */
using UnityEngine;
/// <summary>
///  玩家七龙争霸
/// </summary>
[InstModel("conf_cli_gang_seven_dragon_Rival_List", typeof(string))]
public class PlayerGangServenDragonRivalListModel : ModelBase
{
    public string GangUID;
    public string GangName;
    public string GnagID;
    public void SetElseUpdateData(string UId,string name,string ID)
    {
        GangUID = UId;
        GangName = name;
        GnagID = ID;
    }
}
