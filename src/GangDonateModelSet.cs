//此文件由工具自动生成，请勿直接修改。
//CS:GangDonateModelSet.cs
public class GangDonateModelSet : ModelSet<int, GangDonateModel>
{
}
