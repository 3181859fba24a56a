/// <summary>
/// Config row for one relation code. friendType is the key that friend models match against, and
/// cfgId is not.
/// </summary>
[CSVModel("conf_cli_clientDef_friendType")]
public class FriendTypeModel : LiteModelBase
{
    /// <summary>
    /// 配置ID
    /// </summary>
    [ModelField("id")]
    public int cfgId;
    /// <summary>
    /// 关系类型
    /// </summary>
    [ModelField("type")]
    public int friendType;
    /// <summary>
    /// 名称
    /// </summary>
    [ModelField("name")]
    public int nameId;        //文字ID
    /// <summary>
    /// Resolved from nameId, giving the display name for the relation.
    /// </summary>
    [TextField("nameId")]
    public TextModel nameTxt;
    /// <summary>
    /// 显示顺序
    /// </summary>
    [ModelField("sort")]
    public int sort;              //显示顺序
    /// <summary>
    /// 目标玩家类型
    /// </summary>
    [ModelField("target_type")]
    public int targetType;   //目标玩家类型
    /// <summary>
    /// 是否显示
    /// </summary>
    [ModelField("is_show")]
    public bool isShow;            //是否显示
}
