/*
 * Binds the main window's tip slots to the global tips model. Invite slots use FirstTip for groups
 * 1 and 2, news slots use GetNewsTips for groups 5 and 6, and the fixed-boss list feeds an
 * adapter. A slot with no tip is hidden.
 */
using UnityEngine;


public class MainWin_TipsModelView : UIViewModelBase
{
    public TipsModelView teamInvite_tipsView;
    public TipsModelView gangInvite_tipsView;
    public TipsModelView teamNews_tipsView;
    public TipsModelView gangNews_tipsView;

    public AdapterBase fixedBossTipsAdapter;

	protected override void Awake()
	{
		base.Awake();

		    datum = TipsService.globalTips;
	}
	
	protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var globalTips = TipsService.globalTips;
        
        if  (globalTips != null)
        {
            this.SetTipsViewData(this.teamInvite_tipsView, globalTips.FirstTip(1));
            this.SetTipsViewData(this.gangInvite_tipsView, globalTips.FirstTip(2));
            // GetNewsTips clears a group whose newest tip was clicked, and FirstTip removes
            // clicked tips, so refreshing this view can itself change the model.
            this.SetTipsViewData(this.teamNews_tipsView, globalTips.GetNewsTips(5));
            this.SetTipsViewData(this.gangNews_tipsView, globalTips.GetNewsTips(6));
            if (globalTips.FixedBossTips != null)
            {
                this.fixedBossTipsAdapter.SetLiteData(globalTips.FixedBossTips.ConvertAll(x => (LiteModelBase)x));
            }
        }
	}

    private void SetTipsViewData(TipsModelView view, LiteModelBase data)
    {
        view.liteDatum = data;
        this.SetGameObjectState(view, data != null);
    }

}
