//此文件由工具自动生成，请勿直接修改。
//CS:CarryActivityGoodsModelSet.cs
public class CarryActivityGoodsModelSet : ModelSet<int, CarryActivityGoodsModel>
{
}
