/// <summary>
/// neutrality is 0.
/// </summary>
public enum MercenaryType
{
    neutrality = 0,//中立
    self,//自己人
    enemy,//敌人
}
