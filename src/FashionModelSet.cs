//此文件由工具自动生成，请勿直接修改。
//CS:FashionModelSet.cs
public class FashionModelSet : ModelSet<int, FashionModel>
{
}
