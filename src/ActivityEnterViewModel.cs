/*
 * Fills the activity-enter panel from its ActivityEnterModel datum: icon, title and description
 * text, rewards shown through the award adapter, and the goto button, which receives the model as
 * its datum for the window's click handler.
 */
using UnityEngine;
using DG.Tweening;

///下一步跳转的理解
public class ActivityEnterViewModel : UIViewModelBase
{
    public LabelModel title;
    public LabelModel desc;
    public UISprite myIcon;
    public ButtonModel moveToBtn;
    public AwardAdapterBoard awardAdapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var model = this.datumAs<ActivityEnterModel>();

        if (model == null)
        {
            return;
        }

        SetViewDatum( moveToBtn, model );

        SetSprite( myIcon, model.icon );
        SetLabelData( title, model.nameId );
        SetLabelData( desc, model.descId );

        awardAdapter.SetLiteData( model.rewardList.ConvertAll( x => (LiteModelBase)x ) );

        moveToBtn.datum = model;
    }
}
