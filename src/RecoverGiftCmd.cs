using UnityEngine;

/// <summary>
/// Claims the recovered awards of the activity the parent recover entry stands for; recoverType
/// 0 pays the normal price, 1 the perfect one.
/// </summary>
public class RecoverGiftCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int recoverType;

    public RecoverModel recover { get { return parentAs<RecoverModel>(); } }

    protected override void DoExecute()
    {
        base.DoExecute();
        var model = recover;
        if (model == null || model.hadGet)
        {
            SetToBreak(true);
            return;
        }
        GameFacade.QuestGetRecoverReward(model.activityId, recoverType, errno =>
        {
            if (errno == 0 && model != null)
            {
                model.SetGet(true);
                model.NotifyDatumChange();
            }
        });
    }
}
