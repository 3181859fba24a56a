/// <summary>
/// Bind state of an item, as the server and the item strings of configs send it: 0 not bound,
/// 1 bound, 2 either (the default when an item string gives no bind field).
/// </summary>
public enum itemBindType
{
    unBind = 0,     //非绑定
    bind = 1,       //绑定
    all = 2,        //全部
    nonbind = unBind,
    nonBind = unBind,
    non_bind = unBind,
}
