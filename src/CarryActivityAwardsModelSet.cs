//此文件由工具自动生成，请勿直接修改。
//CS:CarryActivityAwardsModelSet.cs
public class CarryActivityAwardsModelSet : ModelSet<int, CarryActivityAwardsModel>
{
}
