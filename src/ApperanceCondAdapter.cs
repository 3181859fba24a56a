public class ApperanceCondAdapter : ApperanceBaseAdapter
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var superMountInfo = datum as ApperanceBaseModel;
        if (superMountInfo == null)
        {
            return;
        }
        // An item that is only permanently locked always lists the model_3 (permanent) consume set, whatever
        // condCmdId says.
        var isPermanent = superMountInfo.nowUnclockState == NowUnclockState.PermanentClockOnly;
        var condCmd = (ApperanceUnlockConsume.UnlockModel)(isPermanent ? ApperanceUnlockConsume.UnlockModel.model_3 : condCmdId);
        var curCondCmd = superMountInfo.GetConsumeFromCondCmd(condCmd);
        // With no consume set or an empty list, liteData keeps whatever value it had before.
        if (curCondCmd == null || curCondCmd.consumeList == null)
        {
            return;
        }
        liteData = curCondCmd.consumeList.ConvertAll<LiteModelBase>(x => { return x; });
    }
}
