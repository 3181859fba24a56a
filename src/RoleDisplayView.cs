
/// <summary>
/// Portrait panel for the player's own character: head icon, career icon, name, level, HP bar, VIP
/// level and combined score. The player's zone object becomes the datum on Start and whenever it
/// changes, and DoUpdateView reads each field from it. The score is redrawn from
/// selfTotalScoreWithPet when base info or the fighting pet's score changes. ChangePetEvt moves
/// that pet subscription when the fighting pet changes, and DoOnDestroy removes it. VIP level 12
/// shows sprite V_2 with the tens sprite on, which shows only above 9. Clicking PK on a map that
/// forbids mode changes shows a hint instead.
/// </summary>
public class RoleDisplayView : FragmentModel
{
    public UISprite mRoleIcon;
    public UISprite careerIcon;
    public LabelModel mNameLab;
    public LabelModel mLvLab;
    public ProgressView hpPro;
    public NumChangeView numChangeView;
    public MainWin_BuffAdapter buffAdapter;

    private PlayerPetModel lastFightPet;

    public UIButton btn;
    public UISprite vipLevelShi;
    public UISprite vipLevelGe;
    public UIGrid grid;
    public UISprite vipQua;
    private QualityFrame mFrame;
    private int gQualityType = 5;

    protected override void Awake()
    {
        base.Awake();
        if (SystemPlayerService.selfPlayer != null)
            SystemPlayerService.selfPlayer.baseInfo.onDatumChangeEvts += UpdateScore;
        PetService.OnFightingPetChangeEvts += ChangePetEvt;
        ZoneObjectService.onSelfObjectChangeEvt += UpdateDatum;
    }

    protected override void Start()
    {
        base.Start();
        datum = ZoneObjectService.SelfObject;
        SetViewDatum(buffAdapter, datum);
        UpdateScore();
        ChangePetEvt();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (lastFightPet != null)
            lastFightPet.onPetScoreChangeEvts -= UpdateScore;
        if (SystemPlayerService.selfPlayer != null)
            SystemPlayerService.selfPlayer.baseInfo.onDatumChangeEvts -= UpdateScore;
        PetService.OnFightingPetChangeEvts -= ChangePetEvt;
        ZoneObjectService.onSelfObjectChangeEvt -= UpdateDatum;
    }
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = ZoneObjectService.SelfObject;
        if (model != null)
        {
            var headIconCfg = ZoneObjectService.GetHeadIconByCfgId(model.curHeadIconID);
            if(btn != null)
                btn.normalSprite = headIconCfg != null ? headIconCfg.icon : string.Empty;
            SetSprite(mRoleIcon, headIconCfg != null ? headIconCfg.GetIconBySize(true) : string.Empty);
            SetSprite(careerIcon, model.cCareer != null ? model.cCareer.iconOnHead : string.Empty);
            SetLabelData(mNameLab, model.cName);
            SetLabelData(mLvLab, model.level.ToString());
            SetProgressValue(hpPro, model.curHp, model.maxHp);
            ShowProgressLabValue(hpPro);

            SetSprite(vipLevelGe, "V_" + model.vipLevel%10);
            SetGameObjectState(vipLevelShi, model.vipLevel>9);
            grid.Reposition();
            SetGameObjectState(vipQua, true);
            if (mFrame == null)
            {
                mFrame = new QualityFrame()
                {
                    quaIcon = vipQua,
                };
            }
            mFrame.UpdateQuality(gQualityType, CfgService.gVipModelCSVCfgLoader.GetvipQualityById(model.vipLevel, 0));
        }
    }

    void ChangePetEvt()
    {
        if (lastFightPet != PetService.FightingPet)
        {
            if (lastFightPet != null)
                lastFightPet.onPetScoreChangeEvts -= UpdateScore;
            lastFightPet = PetService.FightingPet;
            if (lastFightPet != null)
                lastFightPet.onPetScoreChangeEvts += UpdateScore;
            UpdateScore();
        }
    }

    void UpdateScore()
    {
        numChangeView.SetParam(ZoneObjectService.selfTotalScoreWithPet);
    }

    private void OnClickPK(ButtonModel btn)
    {
        if (GameService.currMap!=null && !GameService.currMap.pkChangeAble)
        {
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.canntChangePKModel);
            return;
        }
        btn.OpenWindow();
    }

    void UpdateDatum()
    {
        datum = ZoneObjectService.SelfObject;
    }
}
