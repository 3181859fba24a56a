//此文件由工具自动生成，请勿直接修改。
//CS:AchievementTypeModelSet.cs
public class AchievementTypeModelSet : ModelSet<int, AchievementTypeModel>
{
}
