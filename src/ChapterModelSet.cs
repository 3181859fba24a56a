//此文件由工具自动生成，请勿直接修改。
//CS:ChapterModelSet.cs
public class ChapterModelSet : ModelSet<int, ChapterModel>
{
}
