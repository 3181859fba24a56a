/*
 * Renders one system menu entry from a SystemMenuModel and keeps its red-point watchers in step.
 * On datum change it binds SystemAPIView components to the entry's classify list. On refresh it
 * sets the name, background and selection sprites, enables the toggles only when the entry is
 * open, and swaps in lock, custom content and effect objects. It caches those instances and their
 * paths so later refreshes reuse them, and a click on an entry that is not open shows a hint
 * instead of the base click.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 系统菜单数据model
/// </summary>
public class SystemMenuView : GameMainMenuView
{
    /// <summary>
    /// 名称
    /// </summary>
    public UISprite spriteName;
    /// <summary>
    /// 背景图标
    /// </summary>
    public UISprite spriteBG;
    /// <summary>
    /// 选中图标
    /// </summary>
    public UISprite selSprite;

    /// <summary>
    /// 开关model
    /// </summary>
    public ToggleModel toggleModel;

    /// <summary>
    /// 特效
    /// </summary>
    public string effectPath = "UIPrefab/Common/UIEffect";

    /// <summary>
    /// 特殊prefab
    /// </summary>
    private GameObject lockGo;

    /// <summary>
    /// 未开启界面prefab的路径
    /// </summary>
    private string lockPrefabPath;

    /// <summary>
    /// 等级封印提示id
    /// </summary>
    public int lockHintTxt = 40222;

    /// <summary>
    /// 倒计时视图
    /// </summary>
    public CommonCountDownView countDownView;

    /// <summary>
    /// 特效视图
    /// </summary>
    public UIEffectModel uiEffect;

    /// <summary>
    /// api窗口的parent
    /// </summary>
    public Transform apiParent;

    /// <summary>
    /// view预置的路径
    /// </summary>
    private string prefabPath;
    /// <summary>
    /// 视图预置实例
    /// </summary>
    private GameObject prefabGo;

    private SystemAPIView mMenuAPIView;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        SystemMenuModel menu = datum as SystemMenuModel;
        if (menu == null)
        {
            return;
        }
        UpdateRedPoint(menu);
    }

    /// <summary>
    /// 更新小红点
    /// </summary>
    /// <param name="sm"></param>
    protected void UpdateRedPoint(SystemMenuModel sm)
    {
        var svLst = GetComponents<SystemAPIView>();
        // Binds one SystemAPIView per index, up to the shorter of systemClassify and
        // validViewMask: with 3 classifies and 2 masks, only two are bound. Existing components on
        // this GameObject are reused by position, new ones are added only when too few exist, and
        // extra ones are left as they were.
        for (int i = 0, iMax = Mathf.Min(sm.systemClassify.Count, sm.validViewMask.Count); i < iMax; ++i)
        {
            int classify = sm.systemClassify[i];
            int validViewMask = sm.validViewMask[i];
            SystemAPIView sv = null;
            if (i < svLst.Length)
            {
                sv = svLst[i];
            }
            else
            {
                sv = this.gameObject.AddComponent<SystemAPIView>();
            }
            sv.classify = classify;
            sv.validViewMask = (MaskedEnum)validViewMask;
            if(apiParent != null)
            {
                sv.parentTransform = apiParent;
            }
            // Red points read extDatum when the entry asks for it, and otherwise the group
            // SystemService returns for that classify.
            if (sm.useExtDatum)
            {
                sv.datum = sm.extDatum;
            }
            else
            {
                sv.datum = SystemService.GetGroup(classify);
            }

        }
    }

    /// <summary>
    /// 更新小红点
    /// </summary>
    public void UpdateRedPointByParam(List<int> systemClassify, List<int> validViewMask, ModelBase mb = null)
    {
        // Uses the same binding as UpdateRedPoint but with caller-supplied lists. A non-null mb
        // replaces the per-classify group as every watcher's datum, and a null list does nothing.
        if (systemClassify == null || validViewMask == null)
        {
            return;
        }
        var svLst = GetComponents<SystemAPIView>();
        for (int i = 0, iMax = Mathf.Min(systemClassify.Count, validViewMask.Count); i < iMax; ++i)
        {
            int classify = systemClassify[i];
            int _validViewMask = validViewMask[i];
            SystemAPIView sv = null;
            if (i < svLst.Length)
            {
                sv = svLst[i];
            }
            else
            {
                sv = this.gameObject.AddComponent<SystemAPIView>();
            }
            sv.classify = classify;
            sv.validViewMask = (MaskedEnum)_validViewMask;
            if (apiParent != null)
            {
                sv.parentTransform = apiParent;
            }
            if (mb != null)
            {
                sv.datum = mb;
            }
            else
            {
                sv.datum = SystemService.GetGroup(classify);
            }

        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SystemMenuModel model = datum as SystemMenuModel;
        if (model == null)
        {
            return;
        }
        var open = model.CheckOpen();

        //无图片，使用name图片作为图片
        SetGameObjectState(spriteIcon, string.IsNullOrEmpty(model.contentPrefab));
        //name图片
        SetSpriteMakePixelPerfect(spriteName, model.nameIcon);
        SetGameObjectState(spriteName, !string.IsNullOrEmpty(model.nameIcon));
        //背景图片
        SetSprite(spriteBG, model.bgSprite);
        SetGameObjectState(spriteBG, !string.IsNullOrEmpty(model.bgSprite));
        //图标选中图
        SetSprite(selSprite, model.selIcon);
        SetGameObjectState(selSprite, !string.IsNullOrEmpty(model.selIcon));
        //toggle model
        SetComponentState(toggleModel, open);
        //设置toggle活跃
        if (toggle == null)
        {
            toggle = GetComponent<UIToggle>();
        }
        SetComponentState(toggle, open);
        // While the entry is closed, the active sprite is made fully transparent so the entry
        // never looks selected.
        if (toggle && toggle.activeSprite && !open)
        {
            toggle.activeSprite.alpha = 0;
        }

        //未开启，显示未开启界面
        if (!open && (lockGo == null || !string.Equals(model.lockPath, lockPrefabPath)))
        {
            // The lock prefab is reloaded only while the entry is closed and either no instance
            // exists or lockPath differs from the one it was built from. The old instance is
            // destroyed first, so only one stays under this object.
            GameObject.Destroy(lockGo);
            GameObject prefab = ResourcesService.LoadUI<GameObject>(model.lockPath);
            lockGo = UIService.AddObject(gameObject, prefab);
            lockPrefabPath = model.lockPath;
        }
        if (!open && lockGo != null)
        {
            // The lock view gets this menu model so it can show the opening level.
            var lockView = lockGo.GetComponent<SystemLockView>();
            if (lockView != null)
            {
                lockView.datum = model;
            }
        }
        SetGameObjectState(lockGo, !open);

        //加载自定义的预制
        if (!string.IsNullOrEmpty(model.contentPrefab))
        {
            // prefabPath changes only when a content prefab is set. Going from path A to none
            // hides the instance, and going back to A reactivates it instead of loading it again.
            if (!string.Equals(model.contentPrefab, prefabPath))
            {
                //清掉之前的
                GameObject.Destroy(prefabGo);

                GameObject prefab = ResourcesService.LoadUI<GameObject>(model.contentPrefab);
                prefabGo = UIService.AddObject(gameObject, prefab);
            }
            else
            {
                SetGameObjectState(prefabGo, true);
            }
            prefabPath = model.contentPrefab;
        }
        if (string.IsNullOrEmpty(model.contentPrefab))
        {
            SetGameObjectState(prefabGo, false);
        }

        //倒计时
        if(countDownView != null)
        {
            countDownView.InitClassify(model.countDownClassify);
        }

        //添加特效
        if(model.effectId != 0)
        {
            // The effect object is created once from effectPath and aimed at spriteIcon. Later
            // refreshes only change its particle config id and state, and an effectId of 0 hides
            // it.
            if (uiEffect == null)
            {
                GameObject effectGo = UIService.AddObject(gameObject, ResourcesService.LoadUI<GameObject>(effectPath));
                if(effectGo != null)
                {
                    ParticlesInUIPanel pc = effectGo.GetComponent<ParticlesInUIPanel>();
                    pc.target = spriteIcon;
                    uiEffect = effectGo.GetComponentInChildren<UIEffectModel>(true);
                }
            }
            if(uiEffect != null)
            {
                uiEffect.SetParticleCfgId(model.effectId);
                uiEffect.InitPanel();
                uiEffect.SetState(true);
            }
        }
        else if(uiEffect != null)
        {
            uiEffect.SetState(false);
        }
    }

    protected override void OnClick()
    {
        SystemMenuModel model = datum as SystemMenuModel;
        // Closed entries show the lock hint with the entry's name and openLevel and skip
        // base.OnClick, so the entry's own click handling does not run.
        if(model != null && !model.CheckOpen())
        {
            UIDefWinService.ShowPopHintByTextId(lockHintTxt, new List<object>() {model.nameText.text, model.openLevel});
            return;
        }

        base.OnClick();
    }
}
