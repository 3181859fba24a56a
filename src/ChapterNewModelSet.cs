//此文件由工具自动生成，请勿直接修改。
//CS:ChapterNewModelSet.cs
public class ChapterNewModelSet : LiteModelDictSet<int, ChapterNewModel>
{
}
