/*
 * Renders one gang event row, taking its text from the event model and showing a background only
 * on even rows.
 */
using DG.Tweening;

/// <summary>
/// @see SelfGangWin_Member_EventContent
/// </summary>
public class SelfGangWin_Member_EventContent_Item : WrapContentItemView
{
    public LabelModel contentLab;

    public UISprite bgSprite;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangEventModel model = datumAs<PlayerGangEventModel>();
        if (model != null)
        {
            SetLabelData(contentLab, model.GetContentStr());
            // memId 0, 2 and 4 show the background while 1 and 3 hide it, giving alternating
            // stripes.
            SetGameObjectState(bgSprite, (this.memId%2)==0 );
        }
    }
}
