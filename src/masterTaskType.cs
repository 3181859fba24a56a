/// <summary>
/// Which list a mentor or sworn task entry belongs to.
/// </summary>
public enum masterTaskType
{
    swornDaily,     //结拜每日任务
    swornWeekly,    //结拜每周任务
}
