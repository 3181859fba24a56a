/// <summary>账号服 => EVENT事件</summary>
public class AccountNetEvents
{
    /// <summary>
    /// Fields come in pairs, one pair per account request: a success event with no arguments and an
    /// error event carrying NetErrorParams.
    /// </summary>
    public System.Action OnGetAnnounceSucceedEvt;
    public EvtAction<NetErrorParams> OnGetAnnounceErrorEvt;

    public System.Action OnRegistSucceedEvt;
    public EvtAction<NetErrorParams> OnRegistErrorEvt;

    public System.Action OnAuthSucceedEvt;
    public EvtAction<NetErrorParams> OnAuthErrorEvt;

    public System.Action OnBindAccountSucceedEvt;
    public EvtAction<NetErrorParams> OnBindAccountErrorEvt;

    public System.Action OnGetServListSucceedEvt;
    public EvtAction<NetErrorParams> OnGetServListErrorEvt;

    /// <summary>
    /// These are public fields, not C# events, so any holder can assign or invoke them directly.
    /// </summary>
    public System.Action OnEnterServSucceedEvt;
    public EvtAction<NetErrorParams> OnEnterServErrorEvt;
}
