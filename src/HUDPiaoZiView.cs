/*
 * Floating combat or reward number. Awake stores the position tween's original start and end
 * points. SetNumber activates the object, sets the text to prefix, number and suffix, and shifts
 * both tween points sideways by an offset from those stored values.
 */
using UnityEngine;

public class HUDPiaoZiView : UIViewModelBase
{
    public TweenPosition tweenPos;

    public UILabel lblNum;

    public string prefix;

    public string suffix;

    public characterRelation relation;

    public int zoneObjType;

    public int subZoneObjType;

    public bool forMainPlayer;

    public enum PiaoZiType
    {
        reflect,
        fender,
        miss,
        addHP,
        descHP,
        crit,
        exp,
        coin
    }

    public PiaoZiType pzType;

    private float mTweenPosFromX;
    private float mTweenPosFromY;
    private float mTweenPosToX;
    private float mTweenPosToY;
    /// <summary>
    /// Reused builder with initial capacity 16, cleared on each SetNumber call.
    /// </summary>
    private SpeedString mString = new SpeedString(16);

    protected override void Awake()
    {
        base.Awake();
        if (tweenPos != null)
        {
            mTweenPosFromX = tweenPos.from.x;
            mTweenPosFromY = tweenPos.from.y;
            mTweenPosToX = tweenPos.to.x;
            mTweenPosToY = tweenPos.to.y;
        }
    }

    public void SetNumber(long count, int offset)
    {
        NGUITools.SetActive(gameObject, true);

        if (lblNum != null)
        {
            mString.Clear();
            if (!string.IsNullOrEmpty(prefix))
            {
                mString.Append(prefix);
            }
            // Example: prefix "+", count 120 and suffix empty give "+120".
            mString.Append(count);
            if (!string.IsNullOrEmpty(suffix))
            {
                mString.Append(suffix);
            }
            lblNum.SetText(mString.string_base, true);
        }

        if (tweenPos != null)
        {
            // The offset is added to the values saved in Awake, not the current ones, so repeated
            // calls do not add up; offset 30 with a start x of 0 gives 30. The two-argument
            // Vector3 sets z to 0.
            tweenPos.from = new Vector3(mTweenPosFromX + offset, mTweenPosFromY);
            tweenPos.to = new Vector3(mTweenPosToX + offset, mTweenPosToY);
        }
    }
}
