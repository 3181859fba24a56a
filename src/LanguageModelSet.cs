//此文件由工具自动生成，请勿直接修改。
//CS:LanguageModelSet.cs
public class LanguageModelSet : LiteModelDictSet<int, LanguageModel>
{
}
