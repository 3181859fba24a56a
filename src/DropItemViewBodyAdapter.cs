using UnityEngine;

/// <summary>
/// Ties an animated body to the drop item shown with it (its datum), so the drop can play its
/// skill performance on the body. The body loader adds it to the body's object.
/// </summary>
public class DropItemViewBodyAdapter : ViewModelBase
{
    public BodyViewModel body;

    /// <summary>
    /// Lets the body's animation actions and states run, or stops them.
    /// </summary>
    public void SetActionEnable(bool value)
    {
        if (body == null)
        {
            return;
        }
        if (body.animAction != null)
        {
            body.animAction.enabled = value;
        }
        if (body.animState != null)
        {
            body.animState.enabled = value;
        }
    }
}
