//此文件由工具自动生成，请勿直接修改。
//CS:InputModelSet.cs
public class InputModelSet : ModelSet<int, InputModel>
{
}
