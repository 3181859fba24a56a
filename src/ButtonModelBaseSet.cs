//此文件由工具自动生成，请勿直接修改。
//CS:ButtonModelBaseSet.cs
public class ButtonModelBaseSet : ModelSet<int, ButtonModelBase>
{
}
