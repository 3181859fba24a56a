//此文件由工具自动生成，请勿直接修改。
//CS:GangCarryExtraAwardsModelSet.cs
public class GangCarryExtraAwardsModelSet : ModelSet<int, GangCarryExtraAwardsModel>
{
}
