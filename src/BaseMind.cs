/// <summary>
/// Base lifecycle for every mind. Init resets valid, pausing and completed, and runs DoInit only
/// until Final clears the inited flag. Think runs DoThink only while the mind is valid, not paused
/// and not completed. The ai property is looked up again whenever the parent changes.
/// </summary>
public class BaseMind : LiteModelBase
{
    public string name;

    public BaseAI ai { get; private set; }
    public int priority { get; set; }
    public bool valid
    {
        get { return mValid; }
        private set { mValid = value; }
    }
    public bool pausing { get; private set; }
    public bool completed { get; private set; }

    private bool mInited;
    private bool mValid = true;

    public bool thinking { get { return (valid && !pausing && !completed); } }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        ai = parentAs<BaseAI>();
    }

    protected virtual void DoInit()
    {

    }

    protected virtual void DoThink()
    {

    }

    protected virtual void DoPause()
    {

    }

    protected virtual void DoResume()
    {

    }

    protected virtual void DoFinal(BaseMind nextMind)
    {

    }

    public void Init()
    {
        valid = true;
        pausing = false;
        completed = false;
        // Repeated Init calls reset the flags but skip DoInit until Final has run.
        if (!mInited)
        {
            DoInit();
            mInited = true;
        }
    }

    public virtual void Think()
    {
        if (thinking)
        {
            DoThink();
        }
    }

    public void Completed()
    {
        completed = true;
    }

    public void Final(BaseMind nextMind = null)
    {
        // Final without a prior Init does nothing, so DoFinal runs at most once per Init.
        if (mInited)
        {
            DoFinal(nextMind);
            mInited = false;
        }
    }

    public void SetValid(bool value)
    {
        valid = value;
    }

    public void Pause()
    {
        pausing = true;
        DoPause();
    }

    public void Resume()
    {
        pausing = false;
        DoResume();
    }
}
