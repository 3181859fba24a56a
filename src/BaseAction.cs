using UnityEngine;

/// <summary>
/// A part of a model's behaviour (moving, skills, buffs) kept in its own component on the model's
/// object. The model calls Init once it has data and Final when the data goes; subclasses do
/// their work in DoInit and DoFinal.
/// </summary>
public class BaseAction : MonoBehaviour
{
    /// <summary>
    /// The model this action works for: the ModelBase on this object or its nearest parent,
    /// found at Init.
    /// </summary>
    public ModelBase model { get; private set; }

    public bool inited { get; private set; }

    public void Init()
    {
        model = GetComponentInParent<ModelBase>();
        inited = true;
        DoInit();
    }

    /// <summary>
    /// Does nothing unless Init ran since the last Final.
    /// </summary>
    public void Final()
    {
        if (!inited)
        {
            return;
        }
        inited = false;
        DoFinal();
    }

    protected virtual void DoInit()
    {
    }

    protected virtual void DoFinal()
    {
    }
}
