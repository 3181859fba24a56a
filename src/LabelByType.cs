/// <summary>
/// Label source kind; str is 0 and listparam is 1 by declaration order.
/// </summary>
public enum LabelByType
{
    str = 0,
    listparam,
}
