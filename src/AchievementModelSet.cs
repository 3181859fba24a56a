//此文件由工具自动生成，请勿直接修改。
//CS:AchievementModelSet.cs
public class AchievementModelSet : ModelSet<int, AchievementModel>
{
}
