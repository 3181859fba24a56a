/*
 * Tips window for the experience item. It shows the item's duration argument and the time left
 * until the service's validTime. OnOpen takes the item from the intent, falls back to the player's
 * item with cfgId 21049, and reads validTime. DoUpdateView fills both labels. Update then
 * refreshes the remaining time every frame. The open button sends a use request for one of the
 * item.
 */
using System.Collections.Generic;

public class ExperienceDanTipsWin : WindowModel
{
    public LabelModel remainTime;       //持续时间
    public LabelModel consumedTime;     //剩余时间
    public LabelModel lab_BtnOpen;      //开启按钮文本

    public AdapterBase Adapter;         //项适配器
    public long openTime;               //有效截止日期
    private long remain;                //剩余时间

    private void OnOpen()
    {
        datum       = intent.GetValue<ModelBase>("cmdData", null);
        if (datum == null)
        {
            // Fallback used when the intent carries no cmdData.
            datum = SetService.gPlayerItemModelSet.FindModel(item => item.cfgId.Equals(21049));     
        }

        openTime = Singleton<ExperienceDanService>.instance.experienceDanModel.validTime;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        ItemModelBase item = datumAs<ItemModelBase>();
        if (item == null) return;

        //持续时间
        SetLabelData(remainTime, new List<object> { item.dynamic_args.Count > 0? item.dynamic_args[0] : 0});

        //剩余时间
        openTime = Singleton<ExperienceDanService>.instance.experienceDanModel.validTime;
        remain = TimerService.GetRemaintimeByValidtime(openTime);
        // Negative remaining time is shown as zero.
        SetLabelData(consumedTime, new List<object> { TimerService.FormatIntervalTime(remain > 0 ? remain : 0) });
    }

    void OnClickCloseExperienceDanWin(ButtonModel btn)
    {
        CloseSelf();
    }

    //使用物品
    void OnClickOpenExperienceDanBtn(ButtonModel btn)
    {
        // The use request only goes through when a datum is set.
        if (datum == null) return;
        //只能先使用才能领取积分时长
        GameFacade.QuestUseItem(datumAs<ItemModelBase>().uid, null, 1);
    }

    private void Update()
    {
        // Runs every frame to keep the countdown current.
        ShowRemainTime();
    }

    //显示剩余时间
    void ShowRemainTime()
    {
        remain = TimerService.GetRemaintimeByValidtime(openTime);

        // Writes only while time remains. At zero or below, the label keeps whatever text was last
        // set.
        if (remain > 0)
        {
            SetLabelData(consumedTime, new List<object> { TimerService.FormatIntervalTime(remain) });
        }
    }
}
