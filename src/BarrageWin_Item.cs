using UnityEngine;

/// <summary>
/// One flying chat message of the barrage. It starts at its lane's origin and moves left at a
/// steady speed; the lane (BarrageCustomer) returns it to the pool once it has left the screen.
/// </summary>
public class BarrageWin_Item : UIViewModelBase
{
    public LabelModel lab;
    /// <summary>
    /// Pixels moved per second.
    /// </summary>
    public float speed = 150f;

    protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
    {
        base.DoLiteDatumChanged(oldLiteDatum);
        // A pooled item starts over from the lane origin with each new message.
        transform.localPosition = Vector3.zero;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MessageModel mm = liteDatumAs<MessageModel>();
        SetLabelData(lab, mm != null ? mm.text : string.Empty);
    }

    void Update()
    {
        transform.localPosition += Vector3.left * speed * Time.deltaTime;
    }
}
