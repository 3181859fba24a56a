/// <summary>
/// A fragment whose Awake and DoUpdateView only call FragmentModel's versions.
/// </summary>
public class SearchHistoryView : FragmentModel
{
    public AdapterBase adapter;

    protected override void Awake()
    {
        base.Awake();
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}
