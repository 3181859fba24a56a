//此文件由工具自动生成，请勿直接修改。
//CS:BonusModelSet.cs
public class BonusModelSet : LiteModelDictSet<int, BonusModel>
{
}
