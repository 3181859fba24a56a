//此文件由工具自动生成，请勿直接修改。
//CS:EventReachModelSet.cs
public class EventReachModelSet : LiteModelDictSet<int, EventReachModel>
{
}
