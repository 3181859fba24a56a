/// <summary>
/// Ways to compare a value with a threshold, numbered as the sheets give them (the same numbers
/// as HPTriggerCfg.CompareOperation).
/// </summary>
public enum Operation
{
    equal = 0,
    not_equal = 1,
    greater = 2,
    greater_equal = 3,
    less = 4,
    less_equal = 5,
}
