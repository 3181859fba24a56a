//此文件由工具自动生成，请勿直接修改。
//CS:FlowersModelSet.cs
public class FlowersModelSet : ModelSet<int, FlowersModel>
{
}
