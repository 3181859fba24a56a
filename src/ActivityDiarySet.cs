//此文件由工具自动生成，请勿直接修改。
//CS:ActivityDiarySet.cs
public class ActivityDiarySet : LiteModelDictSet<int, ActivityDiary>
{
}
