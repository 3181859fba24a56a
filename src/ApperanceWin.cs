/*
 * Hosts the appearance item list, the selected-item views and a 3D preview of the player. Server
 * success events pop hint text, and ApperanceService selection events push the selected model into
 * both info views. Opening creates the preview scene once, loads the player into it and publishes
 * its actor as ApperanceService.previewActor; closing clears the selection. Main menu items switch
 * the list between cloth and weapon slots by config id. Recover re-equips the server-worn fashions
 * and lights locally and replays the last menu. Handlers added in Awake are removed in OnDestroy.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class ApperanceWin : WindowModel
{
	public ApperanceAdapter itemsAdapter;
	public ApperanceSelItem_BaseInfoView selItemBaseView;
	public ApperanceSelItem_FullInfoView selItemFullView;
	public RidingRightContentView rightContent;

	public UISprite previewTarget;
	public Transform previewParent;

	public ToggleModel totalAttrToggle;

    private PreviewNewModel mScenePreviewModel;

    /// <summary>
    /// Matched against GameMenuItem.cfgId in OnClickMainMenu; a menu matching neither leaves the
    /// list unchanged.
    /// </summary>
    [NonSerialized]
	public int ClothMenuCfgId = 13090027;
	[NonSerialized]
	public int WeaponMenuCfgId = 13090029;

	/// <summary>
	/// Text ids for the pop hints raised by the success events.
	/// </summary>
	[NonSerialized]
	public int MountUnlockTxtId = 250028;
	[NonSerialized]
	public int MountExtendTxtId = 250029;
    [NonSerialized]
    public int FashionUnlockTxtId = 250040;
    [NonSerialized]
    public int FashionExtendTxtId = 250041;
    [NonSerialized]
    public int LightEffectUnlockTxtId = 250082;

    /// <summary>
    /// The last cloth or weapon menu clicked, replayed by OnRecoverFashion; null until one is
    /// clicked.
    /// </summary>
    private GameMenuItem currMenuItem;


    [NonSerialized]
	public int scenePreviewCfgId = 27;
	
	[NonSerialized]
	public int clothPosId = FashionModel.CLOTH;
	[NonSerialized]
	public int weaponPosId = FashionModel.WEAPON;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSResponseEvents.OnMountUnlockSucceedEvt += OnShowMountHint;
        EventService.GSResponseEvents.OnFashionUnlockSucceedEvt += OnShowFashionHint;
        EventService.GSResponseEvents.OnFashionExtendSucceedEvt += OnShowFashionExtHint;
        EventService.GSResponseEvents.OnUnlockLightEffectSucceedEvt += OnUnlockLightEffctHint;
        ApperanceService.onSelectApperanceEvts += OnFocusItemChangeEvt;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        EventService.GSResponseEvents.OnMountUnlockSucceedEvt -= OnShowMountHint;
        EventService.GSResponseEvents.OnFashionUnlockSucceedEvt -= OnShowFashionHint;
        EventService.GSResponseEvents.OnFashionExtendSucceedEvt -= OnShowFashionExtHint;
        EventService.GSResponseEvents.OnUnlockLightEffectSucceedEvt -= OnUnlockLightEffctHint;
        ApperanceService.onSelectApperanceEvts -= OnFocusItemChangeEvt;
    }

    void OnShowMountHint()
    {
        UIDefWinService.ShowPopHintByTextId(MountUnlockTxtId);
    }
    void OnShowFashionHint()
    {
        UIDefWinService.ShowPopHintByTextId(FashionUnlockTxtId);
    }
    void OnShowFashionExtHint()
    {
        UIDefWinService.ShowPopHintByTextId(FashionExtendTxtId);
    }
    void OnUnlockLightEffctHint()
    {
        UIDefWinService.ShowPopHintByTextId(LightEffectUnlockTxtId);
    }
    void OnFocusItemChangeEvt(ModelBase datum)
    {
        // Both views get the same datum, which may be null.
        selItemBaseView.datum = datum;
        selItemFullView.datum = datum;
    }
    void OnOpen()
    {
        OnOpenToDo();
    }

    void OnClose()
    {
        // The total-attribute toggle is reset so it starts off on the next open.
        this.SetToggleValue(totalAttrToggle, false);
        OnCloseToDo();
    }

	void OnOpenToDo()
    {
		rightContent.OnOpenSelf();
        // The preview scene is created only on the first open and then reused, while ChangePlayer
        // runs on every open.
        if (this.mScenePreviewModel == null)
        {
            mScenePreviewModel = PreviewNewService.CreatePreviewScene(scenePreviewCfgId, previewTarget, previewParent);
        }

        mScenePreviewModel.ChangePlayer(ZoneObjectService.selfUid);
        ApperanceService.previewActor = mScenePreviewModel.actor;
    }

    void OnCloseToDo()
    {
        ApperanceService.SelectNull();
    }

    void UpdateRight(int part)
    {
		this.itemsAdapter.SetParam(part);
		// Selecting null after switching slot keeps an item from the previous slot from staying
		// selected.
		ApperanceService.SelectApperance(null);
	}

    void OnClickMainMenu(GameMenuItem menu)
    {
        if (menu != null)
        {
            if (menu.cfgId == ClothMenuCfgId)
            {
                UpdateRight(FashionModel.CLOTH);
                currMenuItem = menu; 
            }
            else if (menu.cfgId == WeaponMenuCfgId)
            {
                UpdateRight(FashionModel.WEAPON);
                currMenuItem = menu;
            }
        }
    }

    void OnRecoverFashion(ButtonModel btn)
    {
        // Equipping the server-worn items locally replaces any local preview choices. The menu
        // replay does nothing if no menu has been clicked.
        ApperanceService.fashionSystem.EquipOnLocal(ApperanceService.fashionSystem.takeOnSerCloth, FashionModel.CLOTH, true);
        ApperanceService.fashionSystem.EquipOnLocal(ApperanceService.fashionSystem.takeOnSerEquip, FashionModel.WEAPON, true);

        ApperanceService.lightEffectSystem.EquipOnLocal(ApperanceService.lightEffectSystem.takeOnSerCloth, FashionModel.CLOTH, true);
        ApperanceService.lightEffectSystem.EquipOnLocal(ApperanceService.lightEffectSystem.takeOnSerEquip, FashionModel.WEAPON, true);
        OnClickMainMenu(currMenuItem);
    }

    void OnFightingStateChange(bool isFghting)
    {
        // Acts only while the window is active: it closes the window and shows the text for sysdef
        // id 250020 as a hint.
        if (isFghting && gameObject.activeSelf)
        {
            CloseView();
            string sysDefText = SysDefService.GetTextStrById(250020);
            UIDefWinService.ShowPopHint(sysDefText, Color.white);
        }
    }

    void CloseView()
    {
        var win = parentWindow;
        if (win != null)
        {
            // The result is always set, but the window is closed directly only when it is not
            // modaling.
            win.modelResult = ModalResult.mrClose;
            if (!win.isModaling)
            {
                UIService.CloseWindow(parentWindow);
            }
        }
    }

	void OnDragStart()
    {
        // Drags before the first open find no preview and are ignored.
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.DragBegin();
        } 
    }

	void OnDrag( Vector2 delta )
	{
		if (mScenePreviewModel != null)
		{
			mScenePreviewModel.Drag(delta);
		}
	}

	/// <summary>
	/// Matches the NotifyParentWin("SetFashion", ...) calls in ApperanceReqCmdsView. A simulated
	/// click on the visible list entry sends the selection through the same path as a real click,
	/// and a null fashion or hidden entry does nothing.
	/// </summary>
	void SetFashion(FashionModel fashion)
	{
		if (fashion == null)
		{
			return;
		}

		var view = UIService.GetViewModelByDatum(this.itemsAdapter, fashion);
		if (view != null && view.gameObject.activeInHierarchy)
		{
			view.SimulationClick(true);
		}
	}
}
