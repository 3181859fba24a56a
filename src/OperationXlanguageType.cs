/// <summary>
/// How an operation label reads its "key:arg" text: by config id or by header.
/// </summary>
public enum OperationXlanguageType
{
    cfgId = 0,
    header,
}
