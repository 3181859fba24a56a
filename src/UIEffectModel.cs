/*
 * Config-driven UI effect that loads a prefab from respath as a child. It then either fits the
 * prefab as an anchored texture or treats it as particles, placed by the config offsets and handed
 * to a ParticlesInUIPanel found on itself or a parent. The prefab loads when the config is loaded,
 * and again on enable if it is missing. The asset bundles it uses are tracked in mABIs and
 * released when the effect is freed or destroyed. A positive time lets Update deactivate the
 * object once endTime passes, and SetState replays or hides the effect.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Object = UnityEngine.Object;
/// <summary>
/// UI模型
/// </summary>
[CSVModelAttribute("conf_cli_widgets_effects", LoadTime.launchAndUpdated)]
public class UIEffectModel : UIViewModelBase
{
    [ModelField("type")]
    public EffectType effectType;
    [ModelField("shader")]
    public string ShaderName;
    [ModelField("priority")]
    public int priority;
    [ModelField("time")]
    public float time;
    [ModelField("sound")]
    public string sound;
    [ModelField("pos_x")]
    public int posX;
    [ModelField("pos_y")]
    public int posY;
    [ModelField("pos_z")]
    public int posZ;
    [ModelField("offset_x")]
    public int offsetX;
    [ModelField("offset_y")]
    public int offsetY;
    [ModelField("ctrl")]
    public bool ctrlled;
    [ModelField("respath")]
    public string respath;
    public bool loadEffectImm = true;
    public bool managerAudio = false;
    public Action OnEffectAddedEndEvt;

    GameObject mEffectGo;
    ParticlesInUIPanel particleInPanel;
    DateTime endTime;
    AudioSource mASEffect;
    List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();

    /// <summary>
    /// 粒子特效可能有多个子粒子系统，需要转播放的话必须一个一个来，或者循环
    /// </summary>
    public ParticleSystem[] particles { get; private set; }

    protected override void Start()
    {
        base.Start();
        // With cfgId 0 nothing is filled, and the serialized fields are used as they are.
        if (cfgId != 0) CfgService.FillUIEffectModel(this, cfgId);
    }

    void FreeEffect()
    {
        var go = mEffectGo;
        mEffectGo = null;
        if (go != null)
        {
            // Detaching first takes the object out of the hierarchy at once, because Destroy only
            // takes effect at the end of the frame, so child searches no longer find it.
            go.transform.parent = null;
            Debug.LogFormat("Destroy: {0}", go);
            GameObject.Destroy(go);
        }

        AssetBundleService.DecAssetBundles(mABIs);
        particles = null;
    }

    /// <summary>
    /// 立刻加载粒子特效
    /// </summary>
    void LoadEffectImm()
    {
        FreeEffect();
        if (!string.IsNullOrEmpty(respath))
        {
            // Assets loaded here are recorded in mABIs so that FreeEffect and OnDestroy can
            // release them.
            var prefab = ResourcesService.Load<GameObject>(respath, mABIs, true);
            mEffectGo = UIService.AddObject(gameObject, prefab);
        }
        EffectLoaded();
    }

    void OnGameSettingChange()
    {
        if (mASEffect != null)
        {
            // The effect's sound follows the game's effect option, so turning playEffect off mutes
            // it.
            mASEffect.mute = !LocalDataService.gGameOption.playEffect;
        }
    }

    void EffectLoaded()
    {
        if (managerAudio && mEffectGo != null)
        {
            mASEffect = mEffectGo.GetComponentInChildren<AudioSource>(true);
            // Removing the handler before adding it keeps one handler across reloads.
            LocalDataService.gGameModelSetting.onDatumChangeEvts -= OnGameSettingChange;
            LocalDataService.gGameModelSetting.onDatumChangeEvts += OnGameSettingChange;
            OnGameSettingChange();
        }

        if (particleInPanel == null)
        {
            particleInPanel = GetComponent<ParticlesInUIPanel>();
            if (particleInPanel == null)
                particleInPanel = GetComponentInParent<ParticlesInUIPanel>();
        }
        if (!ctrlled)
        {
            AddPlayEndInterval();
        }
        OnEffectAdded();
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        LoadEffectImm();
    }

    protected override void OnDestroy()
    {
        LocalDataService.gGameModelSetting.onDatumChangeEvts -= OnGameSettingChange;
        AssetBundleService.DecAssetBundles(mABIs);
        base.OnDestroy();
    }

    void OnEnable()
    {
        // Until the config is loaded nothing is done here; DoCfgLoaded performs the first load.
        if (!cfgIsLoaded) return;

        if (!ctrlled)
        {
            AddPlayEndInterval();
        }

        if (mEffectGo == null)
        {
            LoadEffectImm();
        }
    }

    void OnDisable()
    {
        if (time > 0 && gameObject != null)
        {
            gameObject.SetActive(false);
        }
    }

    void AddPlayEndInterval()
    {
        switch (effectType)
        {
            case EffectType.paritcle:
                // A time of 2 sets the end 2 seconds from now, and Update then deactivates the
                // object.
                endTime = TimerService.Now.AddSeconds(time);
                break;
        }
    }

    /// <summary>
    /// 特效创建完成
    /// </summary>
    void OnEffectAdded()
    {
        // Both the particle helper and the loaded effect are needed, and a disabled effect is not
        // set up.
        if (particleInPanel == null || mEffectGo == null) return;
        if (!isActiveAndEnabled) return;
        switch (effectType)
        {
            case EffectType.texture:
                // A texture-typed prefab without a UITexture is handled as particles instead.
                if (!TextureAdded())
                {
                    ParticleAdded();
                }
                break;
            default:
                ParticleAdded();
                break;
        }
    }

    bool TextureAdded()
    {
        var tex = mEffectGo.GetComponent<UITexture>();
        if (tex == null) return false;
        var widget = transform.GetComponent<UIWidget>();
        // Without a widget on this object, the texture keeps its own anchors.
        if (widget == null) return true;
        tex.topAnchor = widget.topAnchor;
        tex.bottomAnchor = widget.bottomAnchor;
        tex.leftAnchor = widget.leftAnchor;
        tex.rightAnchor = widget.rightAnchor;
        return true;
    }
    void ParticleAdded()
    {
        particles = GetComponentsInChildren<ParticleSystem>();
        if (particleInPanel == null) return;
        var pos = transform.localPosition;
        // The offsets are added to the current position and z is replaced, so (10, 20, 5) with
        // offsets (5, -5) and posZ 0 becomes (15, 15, 0).
        transform.localPosition = new Vector3(pos.x + offsetX, pos.y + offsetY, posZ);
        // autoInit is turned off and the helper is initialised directly so it gathers the
        // renderers of the prefab just added.
        particleInPanel.autoInit = false;
        particleInPanel.InitByClient();
        if (OnEffectAddedEndEvt != null)
        {
            OnEffectAddedEndEvt();
        }
    }

    void Replay()
    {
        NGUITools.SetActive(gameObject, true);
        AddPlayEndInterval();

        if (particles != null)
        {
            for(int i = 0, imax = particles.Length; i < imax ; i++)
            {
                // Stopping before playing restarts each system from the beginning instead of
                // letting it continue.
                particles[i].Stop();
                particles[i].Play();
            }
        }
    }

    void Update()
    {
        if (time > 0 && TimerService.Now >= endTime)
        {
            TerminatePlay();
        }
    }

    void TerminatePlay()
    {
        NGUITools.SetActive(gameObject, false);
    }

    public void SetParticleCfgId(int cfgId)
    {
        // Passing the same id again does nothing; a new id of 0 is stored but fills nothing.
        if (this.cfgId == cfgId) return;
        this.cfgId = cfgId;
        if (cfgId != 0) CfgService.FillUIEffectModel(this, cfgId);
    }

    /// <summary>
    /// 自然显示/隐
    /// </summary>
    public void SetState(bool value)
    {
        if (value)
        {
            if (time > 0)
            {
                Replay();
            }
            else
            {
                gameObject.SetActive(true);
            }
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    public void InitPanel()
    {
        if (particleInPanel != null)
            particleInPanel.InitByClient();
    }
}
