//此文件由工具自动生成，请勿直接修改。
//CS:DialogModelSet.cs
public class DialogModelSet : ModelSet<int, DialogModel>
{
}
