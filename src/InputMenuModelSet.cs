//此文件由工具自动生成，请勿直接修改。
//CS:InputMenuModelSet.cs
public class InputMenuModelSet : ModelSet<int, InputMenuModel>
{
}
