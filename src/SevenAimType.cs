/// <summary>
/// Progress of a seven-day aim. The server marks an aim underway or reached; reached is the same
/// state as finished, whose award can be taken; committed is set once the award is taken.
/// </summary>
public enum SevenAimType
{
    underway = 0,           //进行中
    reached,                //已达成
    finished = reached,
    committed,              //已领取
}
