/*
 * Window that passes its ActivityEnterModel datum on to the view model. On open, a positive id in
 * the intent's first command argument replaces the datum with that id's model, and then the tween
 * plays. Clicking the goto button runs the commands of the button's model and closes the window.
 */
using UnityEngine;

public class ActivityEnterWin : WindowModel
{
    public ActivityEnterViewModel activityEnterViewModel;

    [SerializeField] private UIPlayTween uiPlayTween;

    protected override void DoDatumChanged( ModelBase oldDatum )
    {
        base.DoDatumChanged( oldDatum );

        activityEnterViewModel.datum = this.datumAs<ActivityEnterModel>();
    }

    private void OnOpen()
    {
        var paramString1 = intent.cmdArgs1;

        if (!string.IsNullOrEmpty( paramString1 ))
        {
            var activityEnterId = CustConvert.CastTo<int>( paramString1, 0 );
            // An id of 0 or below keeps the datum the intent already supplied.
            if (activityEnterId > 0)
            {
                datum = ActivityEnterService.FindElseCreateActivityEnterModel(activityEnterId);
            }
        }

        uiPlayTween.Play(true);
    }

    private void OnClickGotoBtn(ButtonModel btn)
    {
        //按确认键的时候应该执行的指令

        if (btn != null && btn.datum != null)
        {
            var model = (ActivityEnterModel)btn.datum;
            if (model != null)
            {
                model.ExecuteCmds();
                CloseSelf();
            }
        }
    }
}
