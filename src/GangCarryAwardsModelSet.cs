//此文件由工具自动生成，请勿直接修改。
//CS:GangCarryAwardsModelSet.cs
public class GangCarryAwardsModelSet : ModelSet<int, GangCarryAwardsModel>
{
}
