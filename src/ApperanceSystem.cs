/*
 * Drives the player's appearance through two component subsystems, one for sect fashions and one
 * for light effects. Each reads shared model sets from SetService filtered by the player's career,
 * applies selections to the controlled role, and turns unlock, renewal and wear actions into
 * server requests. ApperanceService instantiates both from a prefab once config is loaded, keeps
 * static references to them and tracks which subsystem is selected. Server pushes come in through
 * event handlers that are subscribed in Awake and removed in OnDestroy; they update model state,
 * then mark or notify the sets so listeners refresh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>门派时装系统</summary>
public class FashionSystem : ApperanceSystemBase
{
    /// <summary>
    /// Text ids for the cost-confirm dialog's buttons: the cancel id labels the left button for
    /// both actions, and the right button uses the unlock or the renewal id depending on which
    /// action opened the dialog.
    /// </summary>
    public int cancelBtnTxtId = 100002; //取消
    public int unlockBtnTxtId = 60010;   //立即解封
    public int renewalBtnTxtId = 60011;  //立即续费

    /// <summary>主角门派时装集合</summary>
    public static FashionModelSet set
    {
        // Returns the global fashion set without the career filter that DoGetAllModels applies.
        get { return SetService.gFashionModelSet; }
    }

    protected override void DoLoadModels()
    {
        // Fills the shared global set in place rather than a set owned by this component, so every
        // reader of SetService.gFashionModelSet sees the loaded data.
        SetService.FillAllFashionModel(SetService.gFashionModelSet);
    }

    protected override List<ApperanceBaseModel> DoGetAllModels()
    {
        // Keeps only fashions whose career matches the local player's, so other careers' entries
        // never reach the base class through this method.
        List<FashionModel> models = SetService.gFashionModelSet.FindAllModel((FashionModel x) => { return x.career == ZoneObjectService.selfCareer; });
        return models.ConvertAll<ApperanceBaseModel>(x => x);
    }

    protected override ApperanceBaseModel DoGetModel(int cfgId)
    {
        // Passes cfgId as both arguments to the same lookup that UpdateCurFashion uses for pushed
        // fashion ids.
        return SetService.FindElseCreateFashionModel(cfgId, cfgId);
    }

    protected override void DoSelect(ApperanceBaseModel value, int classify = 0, bool takeOn = true)
    {
        // The base selection always runs with takeOn true; the caller's takeOn only decides
        // whether the controlled role's outfit is changed here, and the cast assumes the model is
        // a FashionModel.
        base.DoSelect(value, classify, true);
        if (ZoneService.ctrlledRole != null && takeOn)
            ZoneService.ctrlledRole.ChangeFashion((FashionModel)value);
    }

    protected override void DoUnlock(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
        if (value == null)
            return;
        FashionModel fashion = value as FashionModel;
        if (fashion != null && fashion.showConfirmTypeList != null && fashion.showConfirmTypeList.Count > 0)
        {
            for (int i = 0, cnt = fashion.showConfirmTypeList.Count; i < cnt; i++)
            {
                // An entry counts only if it splits into exactly three comma-separated parts: a
                // command compared with (int)cmd, an id passed to ShowCostConfirm, and an item
                // cost string.
                string[] info = fashion.showConfirmTypeList[i].Split(',');
                if (info.Length == 3 && 
                    MathHelper.TransStrToInt(info[0]) == (int)cmd)
                {
                    List<ItemInfoModel> costList;
                    MathHelper.ParseItemStr(info[2], out costList);
                    // Only the first parsed cost item is shown in the dialog; if the cost string
                    // yields no items, the loop moves on to the next entry and may end in the
                    // direct request below.
                    if (costList.Count > 0)
                    {
                        List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
                        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT,
                            cancelBtnTxtId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
                        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT,
                            unlockBtnTxtId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
                        // The unlock request is sent only from the confirm callback, and the
                        // return after this call keeps the direct request at the end from also
                        // firing.
                        UIDefWinService.ShowCostConfirm(MathHelper.TransStrToInt(info[1]), costList[0],
                        () =>
                        {
                            GameFacade.QuestFashionUnlock(value.cfgId, (int)cmd);
                        }, null, 0, btns);
                        return;
                    }
                }
            }
        }
        // Reached when the model is not a FashionModel, has no confirm list, or no entry matches
        // cmd with a non-empty cost, so the unlock is requested with no dialog.
        GameFacade.QuestFashionUnlock(value.cfgId, (int)cmd);
    }

    protected override void DoRenewal(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
        // Mirrors DoUnlock step for step, but labels the confirm button with renewalBtnTxtId and
        // sends an extend request instead of an unlock request.
        if (value == null)
            return;
        FashionModel fashion = value as FashionModel;
        if (fashion != null && fashion.showConfirmTypeList != null && fashion.showConfirmTypeList.Count > 0)
        {
            for (int i = 0, cnt = fashion.showConfirmTypeList.Count; i < cnt; i++)
            {
                string[] info = fashion.showConfirmTypeList[i].Split(',');
                if (info.Length == 3 &&
                    MathHelper.TransStrToInt(info[0]) == (int)cmd)
                {
                    List<ItemInfoModel> costList;
                    MathHelper.ParseItemStr(info[2], out costList);
                    if (costList.Count > 0)
                    {
                        List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
                        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT,
                            cancelBtnTxtId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
                        btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT,
                            renewalBtnTxtId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
                        UIDefWinService.ShowCostConfirm(MathHelper.TransStrToInt(info[1]), costList[0],
                        () =>
                        {
                            GameFacade.QuestFashionExtend(value.cfgId, (int)cmd);
                        }, null, 0, btns);
                        return;
                    }
                }
            }
        }
        GameFacade.QuestFashionExtend(value.cfgId, (int)cmd);
    }

    protected override void DoTakeOnToSer(ApperanceBaseModel value, int classify)
    {
        // A null model means the slot given by classify is being emptied, so a take-off request
        // for that slot is sent instead of a take-on.
        if (value != null)
            GameFacade.QuestFashionTakeOn(value.cfgId);
        else
            GameFacade.QuestFashionTakeOff(classify);
    }

    /// <summary>刷新门派时装</summary>
    public void UpdateModels(List<GameSprotoType.fashionply> list, bool isFirst = false)
    {
        // A null list is ignored entirely, so no missing fashion is reset either.
        if (list == null)
            return;
        // Every server entry is applied first; afterwards any career-matching fashion whose cfgId
        // is absent from the list is treated as missing.
        for (int i = 0; i < list.Count; i++)
            UpdateModelInner(list[i], isFirst);
        //检查删除
        List<FashionModel> fashionList = GetAllModels().ConvertAll<FashionModel>(x => (FashionModel)x);
        if (fashionList != null)
            for (int i = 0, cnt = fashionList.Count; i < cnt; i++)
                if (list.Find(x => x.id == fashionList[i].cfgId) == null)
                {
                    // A missing fashion gets validTime -1 and its state re-initialised before
                    // listeners are notified, whatever its earlier validTime was.
                    fashionList[i].validTime = -1;
                    fashionList[i].InitState();
                    fashionList[i].NotifyDatumChange();
                }
                    
        // Once the batch ends, the fashion set notifies its listeners a single time and the
        // light-effect set is only marked dirty.
        SetService.gFashionModelSet.NotifyDatumChange();
        SetService.gLightEffectModelSet.SetDirty();
    }

    public void UpdateModel(GameSprotoType.fashionply data)
    {
        // Single-entry push path: unlike UpdateModels it never resets missing fashions, and
        // isFirst stays false.
        UpdateModelInner(data);
        SetService.gFashionModelSet.NotifyDatumChange();
    }

    private void UpdateModelInner(GameSprotoType.fashionply data, bool isFirst = false)
    {
        if (data == null)
            return;
        // Ids for which GetModel returns null are skipped silently.
        FashionModel fashion = GetModel<FashionModel>((int)data.id);
        if (fashion != null)
        {
            // The state check runs against the old validTime before it is overwritten, so it must
            // stay ahead of the assignment.
            fashion.CheckChangeState(data.vaild_time, isFirst);
            fashion.validTime = data.vaild_time;
            // The level event fires only when the pushed level differs, e.g. going from level 2 to
            // 3, not on every push.
            if (fashion.level != data.level)
            {
                fashion.level = (int)data.level;
                if (ApperanceService.onFashionLevelChangeEvt != null)
                    ApperanceService.onFashionLevelChangeEvt();
            }
            SetService.gLightEffectModelSet.SetDirty();
            SetService.gFashionModelSet.SetDirty();
            fashion.NotifyDatumChange();
        }
    }

    public static FashionModel GetDefaultFashion(int career, int sex)
    {
        // Searches the full unfiltered set for a fashion matching the given career and sex whose
        // valid flag is false.
        return set.FindModel((FashionModel x) => { return x.career == career && x.sex == sex && !x.valid; });
    }
}

/// <summary>光效系统</summary>
public class LightEffectSystem : ApperanceSystemBase
{
    public int strongClassify = 1;
    public int stoneClassify = 0;

    /// <summary>主角光效集合</summary>
    public static LightEffectModelSet set
    {
        get { return SetService.gLightEffectModelSet; }
    }

    void Awake()
    {
        // The same handler is removed in OnDestroy, so a destroyed component stops receiving
        // remove pushes.
        EventService.GSPushEvents.OnRemoveLightEffect += RemoveLightEffect;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnRemoveLightEffect -= RemoveLightEffect;
    }

    private int GetLevel(int classify, int totalLvl)
    {
        // Scans this classify's level rows from the last one back and returns the first level
        // whose range scoreType..equipSuitLevel contains totalLvl; e.g. rows 1..10 → level 1 and
        // 11..20 → level 2 give level 2 for totalLvl 15, and 0 when no row matches; later rows win
        // where ranges overlap.
        List<LightEffectLevelModel> modelList = SetService.gLightEffectLevelModelSet.FindAllModel((LightEffectLevelModel x) => { return x.type == classify; });
        for (int i = modelList.Count - 1; i >= 0; i--)
        {
            LightEffectLevelModel model = modelList[i];
            if (model.scoreType <= totalLvl && totalLvl <= model.equipSuitLevel)
                return model.level;
        }
        return 0;
    }

    private void UpdateModelMaxLvl(int classify, int maxLvl)
    {
        List<ApperanceBaseModel> modelList = GetAllModels();
        // The model is null when no career-matching model has this classify or it is not a
        // LightEffectModel, and then nothing is changed.
        LightEffectModel model = modelList.Find(x => x.classify == classify) as LightEffectModel;
        if (model != null)
        {
            // Stores the level mapped through GetLevel, not the raw maximum.
            model.equipedMaxLevel = GetLevel(classify, maxLvl);
            model.NotifyDatumChange();
        }
    }

    private void UpdateModelEquipedLvl(int classify, int lvl)
    {
        List<ApperanceBaseModel> modelList = GetAllModels();
        LightEffectModel model = modelList.Find(x => x.classify == classify) as LightEffectModel;
        if (model != null)
        {
            model.equipedLevel = lvl;
            // The requested level is aligned with the equipped one, so a pending request matches
            // what is equipped.
            model.requestLvl = lvl;
            model.NotifyDatumChange();
        }
    }

    private LightEffectModel GetLightEffectModel(int classify)
    {
        return SetService.gLightEffectModelSet.FindModel((LightEffectModel x)=> { return x.career == ZoneObjectService.selfCareer && x.classify == classify; });
    }

    private List<LightEffectModel> GetAllLightEffectModel()
    {
        return SetService.gLightEffectModelSet.FindAllModel((LightEffectModel x) => { return x.career == ZoneObjectService.selfCareer; });
    }

    protected override void DoLoadModels()
    {
        SetService.FillAllLightEffectModel(SetService.gLightEffectModelSet);
        // Also fills the level table that GetLevel reads.
        SetService.FillAllLightEffectLevelModel(SetService.gLightEffectLevelModelSet);
    }

    protected override List<ApperanceBaseModel> DoGetAllModels()
    {
        List<LightEffectModel> models = GetAllLightEffectModel();
        return models.ConvertAll<ApperanceBaseModel>(x => x);
    }

    protected override ApperanceBaseModel DoGetModel(int cfgId)
    {
        // Looks up by cfgId in the whole set, without the career filter DoGetAllModels applies.
        return SetService.gLightEffectModelSet.GetModel(cfgId);
    }

    protected override void DoSelect(ApperanceBaseModel value, int classify, bool takeOn = true)
    {
        // As in FashionSystem, the base always runs with takeOn true; the role update below is
        // skipped when takeOn is false or no role is controlled.
        base.DoSelect(value, classify, true);
        if (ZoneService.ctrlledRole == null || !takeOn)
            return;
        // With a null value the slot named by classify gets cfgId 0; otherwise the model's
        // equipPos and cfgId are used.
        int classfiyId = value == null ? classify : value.equipPos;
        ZoneService.ctrlledRole.SetLightEffect(classfiyId, value == null ? 0 : value.cfgId);
    }

    protected override void DoUnlock(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
        // After the base unlock, the server request is always sent directly, with no confirmation
        // dialog.
        base.DoUnlock(value, cmd);
        GameFacade.QuestUnlockLightEffect(value.cfgId);
    }

    protected override void DoTakeOnToSer(ApperanceBaseModel value, int classify)
    {
        // A null model sends a take-off for the classify slot instead of a take-on.
        if (value != null)
            GameFacade.QuestSetLightEffect(value.cfgId);
        else
            GameFacade.QuestOffLightEffect(classify);
    }

    /// <summary>查看光效</summary>
    public void SelectLight(LightEffectModel light)
    {
        Select(light, 0, true);
    }

    /// <summary>装配光效</summary>
    public void InstallLight(LightEffectModel light)
    {
        if (light == null)
            return;
        // Stores the currently chosen condition command as the requested level; nothing is sent to
        // the server here.
        light.requestLvl = (int)ApperanceService.selectCondCmd;
    }

    /// <summary>移除光效</summary>
    public void UninstallLight(LightEffectModel light)
    {
        if (light == null)
            return;
        // Only local state changes, as in InstallLight.
        light.requestLvl = 0;
    }

    /// <summary>保存光效集合</summary>
    public void UpdateLightEffects(List<long> effects)
    {
        if (effects == null)
            return;
        // Each id is marked permanently unlocked; ids for which GetModel returns null are skipped.
        for (int i = 0; i < effects.Count; i++)
            UpdateLightEffect((int)effects[i]);
        // Listeners get one set-wide change after the whole batch rather than one per id.
        SetService.gLightEffectModelSet.NotifyDataChange();
        SetService.gFashionModelSet.SetDirty();
    }

    public void UpdateLightEffect(int id)
    {
        LightEffectModel lightModel = GetModel<LightEffectModel>(id);
        if (lightModel != null)
        {
            lightModel.nowUnclockState = NowUnclockState.UnLock_Permanent;
            lightModel.NotifyDatumChange();
            SetService.gFashionModelSet.SetDirty();
            SetService.gLightEffectModelSet.SetDirty();
        }

    }

    public void RemoveLightEffect(GameS2CSprotoType.game_s2c_remove_light_effect.request request)
    {
        LightEffectModel lightModel = GetModel<LightEffectModel>((int)request.light_effect_id);
        if (lightModel != null)
        {
            // A removed effect falls back to the time-limited lock state; the model stays in the
            // set.
            lightModel.nowUnclockState = NowUnclockState.TimeLimitClock;
            lightModel.NotifyDatumChange();
        }
    }
}

/// <summary>外观系统</summary>
public class ApperanceService : Singleton<ApperanceService>, IServiceUpdatedCfg, IService
{
    /// <summary>预览角色</summary>
    public static ActorModel previewActor = null;

    /// <summary>穿戴后的回调</summary>
    public static Action takeOnByServerEvt = null;
	/// <summary>当前时装等级改变</summary>
	public static Action onFashionLevelChangeEvt = null;

    /// <summary>
    /// Invoked with the selected model after SelectApperance, SelectFashion(value) or SelectEffect,
    /// even when that model is null.
    /// </summary>
    public static Action<ApperanceBaseModel> onSelectApperanceEvts;
    public static Action onClickFashionEvts;

    /// <summary>
    /// Assigned only in onUpdatedCfgLoaded, so both getters return null before that runs.
    /// </summary>
    static FashionSystem gFashion;
    /// <summary>门派时装系统</summary>
    public static FashionSystem fashionSystem { get { return gFashion; } }

    static LightEffectSystem gLightEffect;
    /// <summary>光效系统</summary>
    public static LightEffectSystem lightEffectSystem { get { return gLightEffect; } }

    void Awake()
    {
        EventService.GSPushEvents.OnUpdateEquipCurFashion += UpdateCurFashion;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateEquipCurFashion -= UpdateCurFashion;
    }

    /// <summary>服务器推送当前穿戴的时装和光效</summary>
    static void UpdateCurFashion(GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request data)
    {
        // Returns early when the push carries no current outfit; the fashion and the light effect
        // are then each handled only when present and greater than 0.
        if (!data.HasCur_fashion)
            return;
        if (data.cur_fashion.HasFashion_id && data.cur_fashion.fashion_id > 0)
        {
            int fashionId = (int)data.cur_fashion.fashion_id;
            // The fashion is worn through the subsystem before its level is updated, so the level
            // event fires after the take-on.
            fashionSystem.TakeOnBySer(fashionId, 0);
            FashionModel fashion = SetService.FindElseCreateFashionModel(fashionId, fashionId);
            if (fashion.level != (int)data.cur_fashion.fashion_level)
            {
                fashion.level = (int)data.cur_fashion.fashion_level;
                if (onFashionLevelChangeEvt != null)
                    onFashionLevelChangeEvt();
            }
            fashion.NotifyDatumChange();
        }
        if (data.cur_fashion.HasLight_effect_id && data.cur_fashion.light_effect_id > 0)
            lightEffectSystem.TakeOnBySer((int)data.cur_fashion.light_effect_id, 0);
        SetService.gFashionModelSet.SetDirty();
    }
    
    /// <summary>
    /// Every subsystem found under the instantiated prefab, used by SelectNull to deactivate them
    /// all.
    /// </summary>
    static ApperanceSystemBase[] gAll;
    static ApperanceSystemBase gSelectedSystem;
    public static ApperanceSystemBase selectedSystem
    {
        get { return gSelectedSystem; }
        // Setting a subsystem activates it but does not deactivate the previous one; only
        // SelectNull deactivates every subsystem.
        private set 
        {
            gSelectedSystem = value;
            if (gSelectedSystem != null)
                gSelectedSystem.SetActive(true);
        }
    }

    /// <summary>
    /// Prefers the model the server reports as worn and falls back to the locally selected one;
    /// null when no subsystem is selected.
    /// </summary>
    public static ApperanceBaseModel defaultSelect
    {
        get
        {
            if (gSelectedSystem == null)
                return null;
            ApperanceBaseModel selected = gSelectedSystem.takeOnSerCloth;
            if (selected == null)
                selected = gSelectedSystem.selected;
            return selected;
        }
    }

    /// <summary>
    /// Written only by SelectCondCmd and read by LightEffectSystem.InstallLight as the requested
    /// level.
    /// </summary>
    public static ApperanceUnlockConsume.UnlockModel selectCondCmd { get; private set; }

    public void onUpdatedCfgLoaded()
    {
        // Instantiates the prefab under this service, takes the two subsystems from its root,
        // collects all subsystems from its whole hierarchy, then makes fashion the selected one.
        GameObject sys = ResourcesService.LoadAndInstance("SystemPrefab/ApperanceSystem", transform);
        gFashion = sys.GetComponent<FashionSystem>();
        gLightEffect = sys.GetComponent<LightEffectSystem>();
        gAll = sys.GetComponentsInChildren<ApperanceSystemBase>();

        selectedSystem = gFashion;
        SetService.FillAllFashionLevelModel(SetService.gFashionLevelModelSet);
    }

    /// <summary>选择门派时装</summary>
    public static void SelectFashion()
    {
        selectedSystem = gFashion;
    }

    /// <summary>选择光效</summary>
    public static void SelectLightEffect()
    {
        selectedSystem = gLightEffect;
    }

    /// <summary>不选择任何子系统</summary>
    public static void SelectNull()
    {
        // Depends on onUpdatedCfgLoaded having run, since gAll is assigned only there.
        selectedSystem = null;
        for (int i = 0, cnt = gAll.Length; i < cnt; i++ )
        {
            gAll[i].SetActive(false);
        }
            
    }

    /// <summary>选择外观</summary>
    public static void SelectApperance(ApperanceBaseModel value)
    {
        if (selectedSystem!= null)
            selectedSystem.Select(value, 0, true);
        if (onSelectApperanceEvts!=null)
            onSelectApperanceEvts(value);
    }


    /// <summary>选择门派时装</summary>
    public static void SelectFashion(ApperanceBaseModel value)
    {
        // The model is selected on the fashion subsystem before that subsystem becomes the
        // selected one.
        fashionSystem.Select(value, 0, true);
        SelectFashion();
        if (onSelectApperanceEvts != null)
            onSelectApperanceEvts(value);
    }

    /// <summary>用银两时装升级</summary>
    public static void LevelUpFashion(FashionModel fashion)
    {
		// Looks up the level-up row for the fashion's current level; nothing happens if there is
		// none or its first cost entry is missing.
		var model = SetService.gFashionLevelModelSet.FindModel(x => x.fashionId == fashion.cfgId && x.level == fashion.level);
        if (model != null && model.costList != null && model.costList.Count > 0 && model.costList[0] != null)
        {
            ItemInfoModel costItemInfo = model.costList[0];
            string message = SysDefService.GetTextStrById(ConstantService.commonConst.fashionLvUpHint, new List<object>() { costItemInfo.GetNumAndNameStr() });
            UIDefWinService.ShowCostConfirm(message, costItemInfo,
            (win) =>
            {
                WindowModel.ModalResult result = win.modelResult;
                // Only OK sends the level-up request; every other result does nothing.
                switch (result)
                {
                    case WindowModel.ModalResult.mrOK:
                        GameFacade.QuestLevelUpFashion(fashion.cfgId);
                        break;
                }
            });
        }
    }

    /// <summary>选择光效</summary>
    public static void SelectEffect(ApperanceBaseModel value)
    {
        // The model is selected on the light-effect subsystem before that subsystem becomes the
        // selected one.
        lightEffectSystem.Select(value, 0, true);
        SelectLightEffect();
        if (onSelectApperanceEvts != null)
            onSelectApperanceEvts(value);
    }

    /// <summary>点击时装</summary>
    public static void ClickFashion()
    {
        if (onClickFashionEvts!=null)
        {
            onClickFashionEvts();
        }
        
    }

    /// <summary>选择光效的条件指令</summary>
    public static void SelectCondCmd(ApperanceUnlockConsume.UnlockModel cmdId)
    {
        selectCondCmd = cmdId;
    }

    void onReturnToLogin()
    {
        // Clears the selection without deactivating any subsystem, then resets each subsystem's
        // loaded state when it exists.
        selectedSystem = null;

        if (fashionSystem != null)
            fashionSystem.ResetModelLoaded();
        if (lightEffectSystem != null)
            lightEffectSystem.ResetModelLoaded();
    }

    public static void ClearUnvalidRef()
    {
        // Each event is replaced with the result of DelegateHelper.ClearNullTarget on it.
        onSelectApperanceEvts = DelegateHelper.ClearNullTarget(onSelectApperanceEvts);
        onClickFashionEvts = DelegateHelper.ClearNullTarget(onClickFashionEvts);
    }
}
