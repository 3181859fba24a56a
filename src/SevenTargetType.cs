/// <summary>
/// State of one day of the seven-day targets: unlocking until the day has aims, then underway until
/// all its awards are taken.
/// </summary>
public enum SevenTargetType
{
    unlocking = 0,          //未解锁
    underway,               //进行中
    reached,                //已达成
    allDone,                //全部完成
}
