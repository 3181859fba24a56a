using UnityEngine;

/// <summary>
/// Default wait window: a turning arrow with a tip. It shows after a short delay, so quick replies
/// never flash it; the full-screen collider blocks input only when asked.
/// </summary>
public class DefWaitWin : WindowModel
{
    public GameObject goWait;
    public UILabel lblTips;
    public BoxCollider colliderMask;

    private const string c_ShowWaitContent = "ShowWaitContent";

    protected override void Awake()
    {
        base.Awake();
        // Starts hidden; ShowWait decides when the content appears.
        SetGameObjectState(goWait, false);
    }

    public void ShowWait(string tips, float delay, bool colliderState)
    {
        if (lblTips != null)
        {
            lblTips.text = tips;
        }
        SetComponentState(colliderMask, colliderState);

        // A new wait restarts the delay.
        CancelInvoke(c_ShowWaitContent);
        if (delay <= 0f)
        {
            ShowWaitContent();
        }
        else
        {
            Invoke(c_ShowWaitContent, delay);
        }
    }

    void ShowWaitContent()
    {
        SetGameObjectState(goWait, true);
    }

    public void HideWait()
    {
        CancelInvoke(c_ShowWaitContent);
        SetGameObjectState(goWait, false);
        SetComponentState(colliderMask, false);
    }
}
