/// <summary>
/// Sweeps a fixed list of 86 types by calling the static ClearUnvalidRef of each one, either all at
/// once or a slice at a time. Execute runs every wrapper in one pass. ExecuteByGroup keeps a static
/// cursor, gGroup, and on each call runs only the next of 29 groups, so 29 calls make the same 86
/// calls, in the same order, as one Execute. Each private wrapper forwards to exactly one type and
/// does nothing else, so what a sweep actually changes lives in those types. The cursor is the only
/// state here; all callers of ExecuteByGroup share it, and Execute leaves it alone.
/// </summary>
public static class ClearUnvalidRef
{
    /// <summary>
    /// Runs all 86 wrappers back to back on the calling thread, in the same order as groups 0 to 28
    /// of ExecuteByGroup. Nothing here catches exceptions, so if one type's ClearUnvalidRef throws,
    /// every wrapper after it is skipped for this pass. A type added to the sweep has to be listed
    /// here and also placed in a case of ExecuteByGroup, or the two entry points stop covering the
    /// same set.
    /// </summary>
    public static void Execute()
    {
        ClearActivityService();
        ClearAIRoleService();
        ClearApp();
        ClearApperanceService();
        ClearAssetBundleService();
        ClearAssistService();
        ClearAudioService();
        ClearBattleFieldService();
        ClearBGMService();
        ClearCameraEffect();
        ClearCameraService();
        ClearChatEmoLinkWin();
        ClearChatMessageAdapter();
        ClearChatService();
        ClearChengWeiService();
        ClearCmdLine();
        ClearCmdService();
        ClearComGetDropWin();
        ClearCommandBuffers();
        ClearCommonCheckConfirmWin();
        ClearCommonCostConfirmWin();
        ClearCommonPopConfirmWin();
        ClearComTopPopConfirmWin();
        ClearCSVCfgsLoader();
        ClearDeviceService();
        ClearEquipmentService();
        ClearFactory();
        ClearFriendService();
        ClearGameService();
        ClearGameStateService();
        ClearGangBattleService();
        ClearGangService();
        ClearGoblinService();
        ClearGroupService();
        ClearGuideService();
        ClearHotUpdateService();
        ClearHUDService();
        ClearItemService();
        ClearJoystick();
        ClearJoystickFrag();
        ClearJsonCfgsLoader();
        ClearLevelService();
        ClearLocalization();
        ClearMainWin_ChatBG();
        ClearMapService();
        ClearMarketService();
        ClearMountService();
        ClearNetService();
        ClearNGUIMath();
        ClearOperationService();
        ClearParticlesInUIPanel();
        ClearParticlesService();
        ClearPetService();
        ClearRankService();
        ClearRendererExtend();
        ClearResourcesService();
        ClearRoleService();
        ClearSceneGlobalCondService();
        ClearShopService();
        ClearSkillService();
        ClearStoryBaseService();
        ClearSystemMenuService();
        ClearSystemService();
        ClearTargetRoleService();
        ClearTaskService();
        ClearTestRoleService();
        ClearTimerService();
        ClearUICamera();
        ClearUIDragDropItem();
        ClearUILabel();
        ClearUILogicService();
        ClearUIMainWinService();
        ClearUIService();
        ClearViewAndDatumMgr();
        ClearVipService();
        ClearWelfareService();
        ClearXLuaExtService();
        ClearXLuaService();
        ClearZoneInputService();
        ClearZoneObjectService();
        ClearZoneService();
        // These five come after the zone wrappers instead of in name order, and groups 27 and 28
        // take them in this same order.
        ClearClientDataService();
        ClearEventService();
        ClearMasterService();
        ClearPackageService();
        // This is the last step of a pass; when it returns, Execute has made exactly one call to
        // each of the 86 wrappers.
        ClearSwornService();
    }

    /// <summary>
    /// Index of the group that ran last; starting at -1 makes the first ExecuteByGroup call land on
    /// group 0. Because it is static, the cycle carries on across every caller, and Execute never
    /// resets it.
    /// </summary>
    private static int gGroup = -1;
    /// <summary>
    /// Spreads the sweep of Execute over 29 calls of three wrappers each, except the last group,
    /// which has two, so no single call does more than three of the 86.
    /// </summary>
    public static void ExecuteByGroup()
    {
        // The cursor advances before the switch, so even if a wrapper in this group throws, the
        // next call moves on to the following group. Trace: from the initial -1 the first call
        // gives 0, the 29th gives 28, and the 30th gives (28 + 1) % 29 = 0, which starts a new
        // cycle. The modulo keeps the value in 0..28. Adding a group means raising 29 here as well
        // as adding the case.
        gGroup = (gGroup + 1) % 29;
        // Every value from 0 to 28 has a case, so each call runs some wrappers; the modulo makes a
        // default branch unreachable.
        switch (gGroup)
        {
            // Group 0 holds the first three wrappers of Execute's list, and each later group takes
            // the next three in the same order.
            case 0:
                ClearActivityService();
                ClearAIRoleService();
                ClearApp();
                break;
            case 1:
                ClearApperanceService();
                ClearAssetBundleService();
                ClearAssistService();
                break;
            case 2:
                ClearAudioService();
                ClearBattleFieldService();
                ClearBGMService();
                break;
            case 3:
                ClearCameraEffect();
                ClearCameraService();
                ClearChatEmoLinkWin();
                break;
            case 4:
                ClearChatMessageAdapter();
                ClearChatService();
                ClearChengWeiService();
                break;
            case 5:
                ClearCmdLine();
                ClearCmdService();
                ClearComGetDropWin();
                break;
            case 6:
                ClearCommandBuffers();
                ClearCommonCheckConfirmWin();
                ClearCommonCostConfirmWin();
                break;
            case 7:
                ClearCommonPopConfirmWin();
                ClearComTopPopConfirmWin();
                ClearCSVCfgsLoader();
                break;
            case 8:
                ClearDeviceService();
                ClearEquipmentService();
                ClearFactory();
                break;
            case 9:
                ClearFriendService();
                ClearGameService();
                ClearGameStateService();
                break;
            case 10:
                ClearGangBattleService();
                ClearGangService();
                ClearGoblinService();
                break;
            case 11:
                ClearGroupService();
                ClearGuideService();
                ClearHotUpdateService();
                break;
            case 12:
                ClearHUDService();
                ClearItemService();
                ClearJoystick();
                break;
            case 13:
                ClearJoystickFrag();
                ClearJsonCfgsLoader();
                ClearLevelService();
                break;
            case 14:
                ClearLocalization();
                ClearMainWin_ChatBG();
                ClearMapService();
                break;
            case 15:
                ClearMarketService();
                ClearMountService();
                ClearNetService();
                break;
            case 16:
                ClearNGUIMath();
                ClearOperationService();
                ClearParticlesInUIPanel();
                break;
            case 17:
                ClearParticlesService();
                ClearPetService();
                ClearRankService();
                break;
            case 18:
                ClearRendererExtend();
                ClearResourcesService();
                ClearRoleService();
                break;
            case 19:
                ClearSceneGlobalCondService();
                ClearShopService();
                ClearSkillService();
                break;
            case 20:
                ClearStoryBaseService();
                ClearSystemMenuService();
                ClearSystemService();
                break;
            case 21:
                ClearTargetRoleService();
                ClearTaskService();
                ClearTestRoleService();
                break;
            case 22:
                ClearTimerService();
                ClearUICamera();
                ClearUIDragDropItem();
                break;
            case 23:
                ClearUILabel();
                ClearUILogicService();
                ClearUIMainWinService();
                break;
            case 24:
                ClearUIService();
                ClearViewAndDatumMgr();
                ClearVipService();
                break;
            case 25:
                ClearWelfareService();
                ClearXLuaExtService();
                ClearXLuaService();
                break;
            case 26:
                ClearZoneInputService();
                ClearZoneObjectService();
                ClearZoneService();
                break;
            case 27:
                ClearClientDataService();
                ClearEventService();
                ClearMasterService();
                break;
            // Only two wrappers remain after groups 0 to 27 take three each (28 × 3 + 2 = 86), so
            // this last group is shorter. The cursor wraps to 0 on the next call.
            case 28:
                ClearPackageService();
                ClearSwornService();
                // Once this group returns, one full ExecuteByGroup cycle has made the same 86
                // calls as one Execute.
                break;
        }
    }

    /// <summary>
    /// Each wrapper below forwards to one static ClearUnvalidRef and nothing more. Execute and
    /// ExecuteByGroup both call these wrappers, so a change to one wrapper applies to both entry
    /// points.
    /// </summary>
    static void ClearActivityService(){ ActivityService.ClearUnvalidRef();}

    static void ClearAIRoleService(){ AIRoleService.ClearUnvalidRef();}

    static void ClearApp(){ App.ClearUnvalidRef();}

    static void ClearApperanceService(){ ApperanceService.ClearUnvalidRef();}

    static void ClearAssetBundleService(){ AssetBundleService.ClearUnvalidRef();}

    static void ClearAssistService(){ AssistService.ClearUnvalidRef();}

    static void ClearAudioService(){ AudioService.ClearUnvalidRef();}

    static void ClearBattleFieldService(){ BattleFieldService.ClearUnvalidRef();}

    static void ClearBGMService(){ BGMService.ClearUnvalidRef();}

    static void ClearCameraEffect(){ CameraEffect.ClearUnvalidRef();}

    static void ClearCameraService(){ CameraService.ClearUnvalidRef();}

    static void ClearChatEmoLinkWin(){ ChatEmoLinkWin.ClearUnvalidRef();}

    static void ClearChatMessageAdapter(){ ChatMessageAdapter.ClearUnvalidRef();}

    static void ClearChatService(){ ChatService.ClearUnvalidRef();}

    static void ClearChengWeiService(){ ChengWeiService.ClearUnvalidRef();}

    static void ClearCmdLine(){ CmdLine.ClearUnvalidRef();}

    static void ClearCmdService(){ CmdService.ClearUnvalidRef();}

    static void ClearComGetDropWin(){ ComGetDropWin.ClearUnvalidRef();}

    static void ClearCommandBuffers(){ CommandBuffers.ClearUnvalidRef();}

    static void ClearCommonCheckConfirmWin(){ CommonCheckConfirmWin.ClearUnvalidRef();}

    static void ClearCommonCostConfirmWin(){ CommonCostConfirmWin.ClearUnvalidRef();}

    static void ClearCommonPopConfirmWin(){ CommonPopConfirmWin.ClearUnvalidRef();}

    static void ClearComTopPopConfirmWin(){ ComTopPopConfirmWin.ClearUnvalidRef();}

    static void ClearCSVCfgsLoader(){ CSVCfgsLoader.ClearUnvalidRef();}

    static void ClearDeviceService(){ DeviceService.ClearUnvalidRef();}

    static void ClearEquipmentService(){ EquipmentService.ClearUnvalidRef();}

    /// <summary>
    /// This target is reached through the qualified name DataCache.Factory, so moving or renaming
    /// that nested type breaks this line.
    /// </summary>
    static void ClearFactory(){ DataCache.Factory.ClearUnvalidRef();}

    static void ClearFriendService(){ FriendService.ClearUnvalidRef();}

    static void ClearGameService(){ GameService.ClearUnvalidRef();}

    static void ClearGameStateService(){ GameStateService.ClearUnvalidRef();}

    static void ClearGangBattleService(){ GangBattleService.ClearUnvalidRef();}

    static void ClearGangService(){ GangService.ClearUnvalidRef();}

    static void ClearGoblinService(){ GoblinService.ClearUnvalidRef();}

    static void ClearGroupService(){ GroupService.ClearUnvalidRef();}

    static void ClearGuideService(){ GuideService.ClearUnvalidRef();}

    static void ClearHotUpdateService(){ HotUpdateService.ClearUnvalidRef();}

    static void ClearHUDService(){ HUDService.ClearUnvalidRef();}

    static void ClearItemService(){ ItemService.ClearUnvalidRef();}

    static void ClearJoystick(){ Joystick.ClearUnvalidRef();}

    static void ClearJoystickFrag(){ JoystickFrag.ClearUnvalidRef();}

    static void ClearJsonCfgsLoader(){ JsonCfgsLoader.ClearUnvalidRef();}

    static void ClearLevelService(){ LevelService.ClearUnvalidRef();}

    static void ClearLocalization(){ Localization.ClearUnvalidRef();}

    static void ClearMainWin_ChatBG(){ MainWin_ChatBG.ClearUnvalidRef();}

    static void ClearMapService(){ MapService.ClearUnvalidRef();}

    static void ClearMarketService(){ MarketService.ClearUnvalidRef();}

    static void ClearMountService(){ MountService.ClearUnvalidRef();}

    static void ClearNetService(){ NetService.ClearUnvalidRef();}

    static void ClearNGUIMath(){ NGUIMath.ClearUnvalidRef();}

    static void ClearOperationService(){ OperationService.ClearUnvalidRef();}

    static void ClearParticlesInUIPanel(){ ParticlesInUIPanel.ClearUnvalidRef();}

    static void ClearParticlesService(){ ParticlesService.ClearUnvalidRef();}

    static void ClearPetService(){ PetService.ClearUnvalidRef();}

    static void ClearRankService(){ RankService.ClearUnvalidRef();}

    static void ClearRendererExtend(){ RendererExtend.ClearUnvalidRef();}

    static void ClearResourcesService(){ ResourcesService.ClearUnvalidRef();}

    static void ClearRoleService(){ RoleService.ClearUnvalidRef();}

    static void ClearSceneGlobalCondService(){ SceneGlobalCondService.ClearUnvalidRef();}

    static void ClearShopService(){ ShopService.ClearUnvalidRef();}

    static void ClearSkillService(){ SkillService.ClearUnvalidRef();}

    static void ClearStoryBaseService(){ StoryBaseService.ClearUnvalidRef();}

    static void ClearSystemMenuService(){ SystemMenuService.ClearUnvalidRef();}

    static void ClearSystemService(){ SystemService.ClearUnvalidRef();}

    static void ClearTargetRoleService(){ TargetRoleService.ClearUnvalidRef();}

    static void ClearTaskService(){ TaskService.ClearUnvalidRef();}

    /// <summary>
    /// The target is qualified as pub.TestRoleService, so it binds to that type specifically, not
    /// to a same-named type elsewhere.
    /// </summary>
    static void ClearTestRoleService(){ pub.TestRoleService.ClearUnvalidRef();}

    static void ClearTimerService(){ TimerService.ClearUnvalidRef();}

    static void ClearUICamera(){ UICamera.ClearUnvalidRef();}

    static void ClearUIDragDropItem(){ UIDragDropItem.ClearUnvalidRef();}

    static void ClearUILabel(){ UILabel.ClearUnvalidRef();}

    static void ClearUILogicService(){ UILogicService.ClearUnvalidRef();}

    static void ClearUIMainWinService(){ UIMainWinService.ClearUnvalidRef();}

    static void ClearUIService(){ UIService.ClearUnvalidRef();}

    static void ClearViewAndDatumMgr(){ ViewAndDatumMgr.ClearUnvalidRef();}

    static void ClearVipService(){ VipService.ClearUnvalidRef();}

    static void ClearWelfareService(){ WelfareService.ClearUnvalidRef();}

    static void ClearXLuaExtService(){ XLuaExtService.ClearUnvalidRef();}

    static void ClearXLuaService(){ XLuaService.ClearUnvalidRef();}

    static void ClearZoneInputService(){ ZoneInputService.ClearUnvalidRef();}

    static void ClearZoneObjectService(){ ZoneObjectService.ClearUnvalidRef();}

    static void ClearZoneService(){ ZoneService.ClearUnvalidRef();}

    static void ClearClientDataService(){ ClientDataService.ClearUnvalidRef();}

    static void ClearEventService(){ EventService.ClearUnvalidRef();}

    static void ClearMasterService(){ MasterService.ClearUnvalidRef();}

    static void ClearPackageService(){ PackageService.ClearUnvalidRef();}

    static void ClearSwornService(){ SwornService.ClearUnvalidRef();}

}
