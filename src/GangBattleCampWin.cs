/// <summary>
/// Shows the gang battle's camp state. On Awake it binds the window to GangBattleService's shared
/// camp global model. Each view update passes that model to GBCampInfo, which sets both gang names
/// and both boss progress bars, and hands the model's mercenary list to the adapter.
/// </summary>
public class GangBattleCampWin : WindowModel
{
    public GBCampInfo campInfo;
    public AdapterBase mercenaryAdapter;

    protected override void Awake()
    {
        base.Awake();
        datum = GangBattleService.campGlobalModel;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GBCampGlobalModel model = datumAs<GBCampGlobalModel>();
        if(model == null)
            return;
        campInfo.SetInfo(model);
        // A null mercenary list is passed on as null rather than as an empty list.
        mercenaryAdapter.SetLiteData(model.mercenaryList != null ? model.mercenaryList.ConvertAll(x=>{return (LiteModelBase)x;}) : null);
    }
}


public class GBCampInfo : UIViewModelBase
{
    public LabelModel selfGangNameLab;
    public LabelModel enemyGangNameLab;

    public ProgressView selfBossProgress;
    public ProgressView enemyBossProgress;

    public void SetInfo(GBCampGlobalModel datum)
    {
        if(datum == null)
            return;
        SetLabelData(selfGangNameLab, datum.selfGangName);
        SetLabelData(enemyGangNameLab, datum.enemyGangName);

        selfBossProgress.SetValue(datum.selfBossProgress, 1, false, false);
        enemyBossProgress.SetValue(datum.enemyBossProgress, 1, false, false);
    }
}
