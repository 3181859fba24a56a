//此文件由工具自动生成，请勿直接修改。
//CS:GangBattleGroupModelSet.cs
public class GangBattleGroupModelSet : LiteModelDictSet<int, GangBattleGroupModel>
{
}
