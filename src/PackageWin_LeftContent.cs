/*
 * Left-hand player panel for the package window. It shows the name, title, ChengWei sprite,
 * equipment suit, score, head icon and a draggable role preview for either the local player or the
 * other player, as isSelf chooses at Awake. Awake picks the player model and subscribes to
 * base-info, self-object, suit-set and, for self, fighting-pet events; DoOnDestroy removes these
 * subscriptions. DoUpdateView redraws everything, while each event handler redraws only its own
 * part.
 */
using UnityEngine;

public class PackageWin_LeftContent : FragmentModel
{
    public LabelModel     mNameLab;
    public LabelModel     mTitleLab;
    public UISprite       mChengWeiSprite;
    public GameObject     mNoChengGo;
    public LabelModel     mSuitLab;
    public NumChangeView  numChangeView;
    public Color          noTitleColor;
    public PackageWin_Head headIcon;
    /// <summary>
    /// Colour mode passed to the title quality definition's getQuaColor.
    /// </summary>
    public int            mTitleColorMode = 1;
    /// <summary>
    /// Text id for the title label when there is no title. The suit id below is used when no suit
    /// model is found.
    /// </summary>
    public int            noTitleTextId = 130089;
    public int            defaultEquipSuitTextId = 130091;
    public int            mRolePreviewSceneCfgId = 3;
    public bool           isSelf         = true;
    public bool           IsSelf         = true;

    public UIBasicSprite previewTarget;
    public Transform     previewParent;

    private PlayerPetModel        lastFightPet;
    private SystemPlayerModel     mPlayer;
    private PreviewNewModel mScenePreviewModel;

    protected override void Awake()
    {
        base.Awake();

        // isSelf must be set before Awake runs, because it decides which player every later
        // handler reads.
        mPlayer     = isSelf ? SystemPlayerService.selfPlayer : SystemPlayerService.otherPlayer;
        datum                = mPlayer;
        mPlayer.baseInfo.onDatumChangeEvts    += UpdateBaseInfo;
        // Both handlers are hooked to the self object whatever isSelf is. OnNameChange itself
        // ignores changes when isSelf is false.
        ZoneObjectService.SelfObject.onDatumChangeEvts  += OnHeadIconChange;
        ZoneObjectService.SelfObject.onDatumChangeEvts  += OnNameChange;

        UpdateScore();

        SetService.gPlayerEquipmentSuitModelSet.onDatumChangeEvts += Refresh;
        if ( isSelf )
        {
            PetService.OnFightingPetChangeEvts += ChangePetEvt;
        }

        // On first open, hooks the current fighting pet's score event; this only takes effect for
        // self.
        ChangePetEvt();
    }

    protected override void DoOnDestroy()
    {
        SetService.gPlayerEquipmentSuitModelSet.onDatumChangeEvts -= Refresh;
        ZoneObjectService.SelfObject.onDatumChangeEvts           -= OnHeadIconChange;
        ZoneObjectService.SelfObject.onDatumChangeEvts           -= OnNameChange;

        // While the application is quitting, the remaining unsubscriptions and base.DoOnDestroy
        // are skipped.
        if (App.appQuited)
        {
            return;
        }
        mPlayer.baseInfo.onDatumChangeEvts    -= UpdateBaseInfo;
        if ( isSelf )
        {
            PetService.OnFightingPetChangeEvts -= ChangePetEvt;
        }
        if (lastFightPet != null)
        {
            lastFightPet.onPetScoreChangeEvts -= UpdateScore;
        }
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SetLabelData( mNameLab, isSelf ? ZoneObjectService.SelfObject.cName : mPlayer.baseInfo.playerName );

        // For self, the currently equipped suit is read; otherwise, the other player's suit. A
        // null suit falls back to defaultEquipSuitTextId.
        PlayerEquipmentSuitModel suitModel = isSelf ? EquipmentService.GetCurEquipmentSuit() : SystemPlayerService.otherPlayer.equipSuit;
        SetLabelData( mSuitLab, suitModel != null ? suitModel.nameId : defaultEquipSuitTextId );

        UpdateBaseInfo();

        RolePreviewScene( mPlayer.baseInfo.playerUid );

        OnHeadIconChange();
    }

    private void ChangePetEvt()
    {
        // Acts only when the fighting pet has changed. It moves the score subscription from the
        // old pet to the new one, so only the current pet's score changes call UpdateScore.
        if ( isSelf && lastFightPet != PetService.FightingPet )
        {
            if (lastFightPet != null)
            {
                lastFightPet.onPetScoreChangeEvts -= UpdateScore;
            }

            lastFightPet = PetService.FightingPet;

            if (lastFightPet != null)
            {
                lastFightPet.onPetScoreChangeEvts += UpdateScore;
            }

            UpdateScore();
        }
    }

    private void UpdateBaseInfo()
    {
        UpdateTitle();
        UpdateChengWei();
        UpdateScore();
    }

    private void UpdateTitle()
    {
        // For self, the title comes from the base info's current title; for the other player, from
        // the player model's title. With no title, the no-title text and colour are used.
        TitleMenuModel model = isSelf ? mPlayer.baseInfo.currTitle : mPlayer.title;
        if (model != null)
        {
            SetLabelData( mTitleLab, model.nameText.GetFinalText(model.dynamicParam) );
            SetLabelColor( mTitleLab, model.qualityDef.getQuaColor(mTitleColorMode) );
        }
        else
        {
            SetLabelData( mTitleLab, noTitleTextId );
            SetLabelColor( mTitleLab, noTitleColor );
        }
    }

    private void UpdateChengWei()
    {
        ChengWeiModel ccwModel = mPlayer.baseInfo.currChengWei;
        if ( ccwModel != null )
        {
            SetSpriteMakePixelPerfect( mChengWeiSprite, ccwModel.icon );
        }

        // Exactly one of mChengWeiSprite and mNoChengGo is active.
        SetGameObjectState( mChengWeiSprite, ccwModel != null );
        SetGameObjectState( mNoChengGo, ccwModel == null );
    }

    private void UpdateScore()
    {
        if (numChangeView == null)
        {
            return;
        }
        if (isSelf)
        {
            // The self score includes the fighting pet, which is why pet score changes call this
            // method.
            numChangeView.SetParam(ZoneObjectService.selfTotalScoreWithPet);
        }
        else
        {
            numChangeView.SetParam(mPlayer.baseInfo.totalScore);
        }
    }

    /// <summary>
    /// uid is only used for self. The self preview is created once and kept. The other player's
    /// preview is created again from its zone object on every call.
    /// </summary>
    private void RolePreviewScene( string uid )
    {
        if (isSelf)
        {
            if ( mScenePreviewModel == null )
            {
                mScenePreviewModel = PreviewNewService.CreatePlayerPreviewScene(mRolePreviewSceneCfgId,uid,
                    previewTarget, previewParent);
            }
        }
        else
        {
            mScenePreviewModel = PreviewNewService.CreateOtherPlayerPreviewScene(mRolePreviewSceneCfgId, mPlayer.zoneObj,
                previewTarget, previewParent);
        }
    }

    /// <summary>
    /// The drag handlers pass begin, delta and end to the preview model, and do nothing until a
    /// preview exists.
    /// </summary>
    private void OnDragStart()
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.DragBegin();
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.Drag(delta);
        }
    }

    private void OnDragEnd()
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.DragEnd();
        }
    }

    private void OnClickPartItem(PlayerEquipmentModel equipment)
    {
        // For self, this opens equipment tips in equip-operation mode; for the other player, in
        // package-tips mode.
        if(isSelf)
            UIDefWinService.ShowPropTips(UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_EQUIP_TIPS, equipment, true);
        else
            UIDefWinService.ShowPropTips(UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS, equipment, true);
    }

    private void OnClickDescBtn(ButtonModel btn)
    {
        GameFacade.QuestQueryStuckLevel(( Sproto.SprotoTypeBase rsp ) =>
        {
            GameSprotoType.game_c2s_query_stuck_level.response response = (GameSprotoType.game_c2s_query_stuck_level.response)rsp;
            // A non-zero errno shows nothing. Text args, when present, are converted to objects
            // for the rule popup.
            if (response.errno == 0)
            {
                UIDefWinService.ShowRuleDescPop((int)response.text_id, response.HasText_args ? response.text_args.ConvertAll(x => (object)x) : null);
            }
        });
    }

    private void OnClickEquipSuitBtn(ButtonModel btn)
    {
        UIDefWinService.OpenEquipSuitTipsWin(btn.gameObject);
    }

    private void OnClickOpenHeadSettingWin()
    {
        Intent intent = new Intent(null, 9980012);
        UIService.OpenWindow(intent);
    }

    private void OnHeadIconChange()
    {
        // Uses the self object's head icon id, or 0 when there is no self object. The current icon
        // is kept when no model matches.
        PlayerHeadIconModel model = ZoneObjectService.GetHeadIconByCfgId(ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.curHeadIconID : 0);
        if (model != null)
        {
            SetViewDatum(headIcon, model);
        }
    }

    private void OnNameChange()
    {
        if (isSelf)
            SetLabelData(mNameLab, ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.cName : string.Empty);
    }
}
