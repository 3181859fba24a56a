//此文件由工具自动生成，请勿直接修改。
//CS:BattleFieldCampInfoModelSet.cs
public class BattleFieldCampInfoModelSet : ModelSet<int, BattleFieldCampInfoModel>
{
}
