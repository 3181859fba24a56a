/// <summary>
/// Map transfer kind; eStatic is 0 and eDynamic is 1 implicitly.
/// </summary>
public enum MapTransferType
{
    eStatic,
    eDynamic,
    

}
