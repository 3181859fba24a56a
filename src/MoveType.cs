/// <summary>
/// Move medium; Sea is 0, Land is 1 and Sky is 2.
/// </summary>
public enum MoveType
{
    Sea = 0,
    Land = 1,
    Sky = 2,

}
