//此文件由工具自动生成，请勿直接修改。
//CS:GangCarryServergoodsModelSet.cs
public class GangCarryServergoodsModelSet : ModelSet<int, GangCarryServergoodsModel>
{
}
