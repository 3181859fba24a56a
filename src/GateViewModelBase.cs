/// <summary>
/// Gate base: on start it registers with the level service and runs InitGate, which opens the gate
/// when defaultShow is set; open and close do nothing here.
/// </summary>
public class GateViewModelBase : ModelBase
{
    public int gateId;

    public bool defaultShow;

    void Start()
    {
        LevelService.AddGate(this);

        InitGate();
    }

    void DoOnDestroy()
    {
        LevelService.RemoveGate(this);
    }

    public virtual void InitGate()
    {
        if (defaultShow)
        {
            OpenGate();
        }
    }

    public virtual void OpenGate()
    {

    }

    public virtual void CloseGate()
    {

    }
}

public class NormalGateView : GateViewModelBase
{
    /// <summary>
    /// Unlike the base, a gate hidden by default is actively closed at start.
    /// </summary>
    public override void InitGate()
    {
        if (defaultShow)
        {
            OpenGate();
        }
        else
        {
            CloseGate();
        }
    }

    public override void OpenGate()
    {
        gameObject.SetActive(true);
    }

    public override void CloseGate()
    {
        gameObject.SetActive(false);
    }
}
