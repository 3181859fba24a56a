/// <summary>
/// Window for browsing or creating a gang. From Start until DoOnDestroy it watches the player gang
/// set, and once the player is in a gang while the window is open, it runs the goto action named by
/// changeGangGotoId. OnOpen reads an optional isShowCreate intent value to show or hide the create
/// toggle, and selects the add toggle. Clicked gang models land in datum, and DoUpdateView hands
/// them to addGangView while that toggle is on.
/// </summary>
public class GangPlatformWin : WindowModel
{
    public ToggleModel addGangToggle;
    public ToggleModel createGangToggle;
    public LabelModel inputLab;

    public GangPlatformWin_AddGang addGangView;

    public int changeGangGotoId = (int)GameDefine.eBtnGotoId.GANG_GANG_PLATFORM;

    protected override void Awake()
    {
        base.Awake();

        if (inputLab != null)
            SetLabelData(inputLab, inputLab.textId);
    }
    protected override void Start()
    {
        base.Start();

        SetService.gPlayerGangModelSet.onDataChangeEvts += OnGangModelChangeEvt;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        SetService.gPlayerGangModelSet.onDataChangeEvts -= OnGangModelChangeEvt;
    }

    void OnGangModelChangeEvt()
    {
        if(GangService.instance.isInGang && isOpen)
        {
            GotoModel gotoModel = SetService.FindElseCreateGotoModel(changeGangGotoId, changeGangGotoId);
            gotoModel.Excute();
        }
    }

    protected override void DoEnable()
    {
        base.DoEnable();
    }

    void OnOpen()
    {
        var isOpenCreate = true;
        if (intent != null)
            isOpenCreate = intent.GetValue("isShowCreate", isOpenCreate);

        createGangToggle.gameObject.SetActive(isOpenCreate);
        addGangToggle.value = true;
    }

    public void OnClickGangItem(PlayerGangModel model)
    {
        datum = model;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (addGangToggle.value)
            addGangView.datum = datum;
    }
}
