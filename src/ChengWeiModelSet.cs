//此文件由工具自动生成，请勿直接修改。
//CS:ChengWeiModelSet.cs
public class ChengWeiModelSet : ModelSet<int, ChengWeiModel>
{
}
