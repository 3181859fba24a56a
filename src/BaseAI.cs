/// <summary>
/// Connects a Brain that gathers recommended schemes to a Cerebellum that runs one scheme at a
/// time. Each path sets the scheme's parent to this object first.
/// </summary>
public class BaseAI : ViewModelBase
{
    protected Brain mBrain = new Brain();
    protected Cerebellum mCerebellum = new Cerebellum();

    public int strategyMask { get; private set; }
    public BaseScheme currScheme { get { return mCerebellum.currScheme; } }

    public virtual void _RecommendScheme(BaseScheme scheme)
    {
        if (scheme == null)
        {
            return;
        }
        scheme.parent = this;
        mBrain._RecommendScheme(scheme);
    }

    public virtual void PerformScheme(BaseScheme scheme)
    {
        if (scheme == null)
        {
            return;
        }
        scheme.parent = this;
        if (mCerebellum.Perform(scheme))
        {
            strategyMask = scheme.strategyMask;
            mBrain._CheckStrategy();
        }
    }
}
