/// <summary>
/// Welfare page of the recovered rewards: the activities whose missed tries can be recovered, each
/// at its normal or its perfect price.
/// </summary>
public class RecoverGift : WelfareViewModel
{
    public RecoverAdapter recoverAdapter;

    protected override void Start()
    {
        base.Start();
        recoverAdapter.SetParam();
    }

    /// <summary>
    /// A price's button runs its goto (the recover command of that price) on the entry it shows.
    /// </summary>
    void OnClickRecover(ButtonModel btn)
    {
        btn.ExcuteGotoCmd(btn.datum);
    }
}
