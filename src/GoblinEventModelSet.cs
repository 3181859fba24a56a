//此文件由工具自动生成，请勿直接修改。
//CS:GoblinEventModelSet.cs
public class GoblinEventModelSet : LiteModelDictSet<int, GoblinEventModel>
{
}
