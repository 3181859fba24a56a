//此文件由工具自动生成，请勿直接修改。
//CS:GoblinBoxUnlockModelSet.cs
public class GoblinBoxUnlockModelSet : LiteModelDictSet<int, GoblinBoxUnlockModel>
{
}
