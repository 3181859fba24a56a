//此文件由工具自动生成，请勿直接修改。
//CS:CarryActivityItemModelSet.cs
public class CarryActivityItemModelSet : ModelSet<string, CarryActivityItemModel>
{
}
