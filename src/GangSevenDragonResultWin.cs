
/// <summary>
/// 七龙珠结算名单界面
/// </summary>
public class GangSevenDragonResultWin : WindowModel
{
}
