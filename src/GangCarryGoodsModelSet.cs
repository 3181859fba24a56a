//此文件由工具自动生成，请勿直接修改。
//CS:GangCarryGoodsModelSet.cs
public class GangCarryGoodsModelSet : ModelSet<int, GangCarryGoodsModel>
{
}
