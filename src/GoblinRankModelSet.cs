//此文件由工具自动生成，请勿直接修改。
//CS:GoblinRankModelSet.cs
public class GoblinRankModelSet : LiteModelDictSet<int, GoblinRankModel>
{
}
