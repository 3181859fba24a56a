//此文件由工具自动生成，请勿直接修改。
//CS:GangDonateEventModelSet.cs
public class GangDonateEventModelSet : ModelSet<int, GangDonateEventModel>
{
}
