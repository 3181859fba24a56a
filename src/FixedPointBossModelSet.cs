//此文件由工具自动生成，请勿直接修改。
//CS:FixedPointBossModelSet.cs
public class FixedPointBossModelSet : ModelSet<string, FixedPointBossModel>
{
}
