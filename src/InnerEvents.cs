/// <summary>framework事件</summary>
public class InnerEvents
{
    public System.Action OnOutGroupEvt;
    public EvtAction<NetErrorParams> OnOutGroupErrorEvt;
    /// <summary>
    /// Unlike the two events above, this response event takes a long.
    /// </summary>
    public System.Action< long> OnOutGroupResponseEvt;
}
