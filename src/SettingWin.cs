/*
 * Settings window binding toggles, sliders and a language popup to two stores: GameOption, read
 * through mGO, for sound, quality, resolution, texture detail, visible player count and excluding
 * pets, and GameModelSetting for name and HP display, wide screen, push, language and power mode.
 * Awake publishes player-count bounds to GlobalModel, makes the setting object the datum and hooks
 * every control's onChange. DoUpdateView copies stored values into the controls while mUpdating is
 * set, so the callbacks this triggers write back the same values without notifying. A user edit
 * writes its store, then calls NotifyGameOptionDataChange.
 */
using System.Collections.Generic;
using UnityEngine;

public class SettingWin : WindowModel
{
    //音量滑块
    public UISlider mAudioVolumeSlider;
    //显示人数滑块
    public UISlider mUserCountSlider;
    //显示人数
    public LabelModel mNumLabTips;

    //背景音乐状态-开启或关闭
    public List<UIToggle> mBackgroundMusic;
    //音响状态-开启或关闭
    public List<UIToggle> mAudioEffect;
    //画面品质-低、中、高或自定义
    public List<UIToggle> mQualityToggle;
    //分辨率-低、中、高或自定义
    public List<UIToggle> mResolutionToggle;
    //Tex精灵材质细节-低、中、高或自定义
    public List<UIToggle> mTexDetailToggle;
    /// <summary>
    /// 显示名字
    /// </summary>
    public UIToggle showName;
    /// <summary>
    /// 显示血条
    /// </summary>
    public UIToggle showHP;
    /// <summary>
    /// 挖孔屏设置
    /// </summary>
    public GameObject goWideScreen;
    /// <summary>
    /// 广域屏开关
    /// </summary>
    public UIToggle wideScreenAdapter;
    /// <summary>
    /// 是否不接受与宝宝的交易
    /// </summary>
    public UIToggle selectExcluePetToggle;
    /// <summary>
    /// 　是否将推送的通知栏信息转移到私聊区
    /// </summary>
    public UIToggle pushNotic;
    /// <summary>
    /// 官方信息
    /// </summary>
    public UILabel lblOfficialInfo;
    //缓存修改的游戏设置状态数据
    GameModelSetting gameModelSetting;
    /// <summary>
    /// 角色头像
    /// </summary>
    public UISprite roleHead;
    /// <summary>
    /// 职业
    /// </summary>
    public UISprite careerIcon;
    /// <summary>
    /// 角色名称
    /// </summary>
    public LabelModel roleName;
    /// <summary>
    /// 服务器
    /// </summary>
    public LabelModel server;

    public UITable tblView;
    
    //最小人数
    public int minUserCount = 5;
    //最大显示人数
    public int maxUserCount = 50;
    //上限人数
    public int limitUserCount = 80;
    /// <summary>
    /// Read from LocalDataService on every access.
    /// </summary>
    GameOption mGO { get { return LocalDataService.gGameOption; } }
    /// <summary>
    /// 省电设置按钮
    /// </summary>
    public ButtonModel powerSetBtn;
    public ButtonModel performSetBtn;

    public GameObject goLanguage;
    public UIPopupList plLanguage;

    protected override void Awake()
    {
        base.Awake();
        // Publishes the inspector-set player-count bounds to GlobalModel.
        GlobalModel.minRoleCnt = minUserCount;
        GlobalModel.maxRoleCnt = maxUserCount;
        GlobalModel.limitRoleCnt = limitUserCount;

        gameModelSetting = LocalDataService.gGameModelSetting;

        liteDatum = gameModelSetting;

        for (int i = 0; i < mBackgroundMusic.Count; i++)
        {
            EventDelegate.Add(mBackgroundMusic[i].onChange, ChangeBackgroundMusicState);
        }

        for (int i = 0; i < mAudioEffect.Count; i++)
        {
            EventDelegate.Add(mAudioEffect[i].onChange, ChangeAudioEffectState);
        }

        for (int i = 0; i < mQualityToggle.Count; i++)
        {
            EventDelegate.Add(mQualityToggle[i].onChange, ChangeQualityLevel);
        }

        for (int i = 0; i < mResolutionToggle.Count; i++)
        {
            EventDelegate.Add(mResolutionToggle[i].onChange, ChangeResolution);
        }

        for (int i = 0; i < mTexDetailToggle.Count; i++)
        {
            EventDelegate.Add(mTexDetailToggle[i].onChange, ChangeTexDetail);
        }

        EventDelegate.Add(mUserCountSlider.onChange, ChangeUserCount);

        EventDelegate.Add(mAudioVolumeSlider.onChange, ChangeMusicVolume);

        EventDelegate.Add(showName.onChange, ChangeName);

        EventDelegate.Add(showHP.onChange, ChangeHP);

        EventDelegate.Add(wideScreenAdapter.onChange, ChangeWideScreen);

        EventDelegate.Add(selectExcluePetToggle.onChange, SetExcludePet);

        EventDelegate.Add(pushNotic.onChange, ChangePushNotic);

        EventDelegate.Add(plLanguage.onChange, ChangeLanguage);
    }

    private void OnOpen()
    {
        // The notch section only appears when the panel reports a notch height above 0.
        SetGameObjectState(goWideScreen, UIPanel.notchHeight > 0);

        var languages = LanguageService.languages;
        // The language row only appears with more than one supported language; itemData holds the
        // LanguageModel objects that ChangeLanguage reads back from plLanguage.data.
        bool hasSuppertLanguages = languages.suppertLanguages.Count > 1;
        SetGameObjectState(goLanguage, hasSuppertLanguages);
        if(hasSuppertLanguages && plLanguage != null)
        {
            plLanguage.items = languages.GetSuppertLanguageNames();
            plLanguage.itemData = languages.suppertLanguages.ConvertAll<object>(x => x);
        }

        if (tblView != null)
        {
            // Lays the table out again after rows were shown or hidden.
            tblView.Reposition();
        }
    }
    /// <summary>
    /// 更新视图-更新音量滑块、显示人数滑块的位置，与显示人数的实际值，更新背景与效果按钮点亮状态，
    /// 更新游戏高级选项的按钮状态其默认选择等
    /// </summary>
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Exactly one mode button is visible: performSetBtn while power mode is on, powerSetBtn
        // otherwise.
        SetGameObjectState(performSetBtn, gameModelSetting.isPowerModel);
        SetGameObjectState(powerSetBtn, !gameModelSetting.isPowerModel);

        // Suppresses notifications for the onChange callbacks that the control writes below
        // trigger.
        mUpdating = true;
        SetToggleBtmGo();

        if (ZoneObjectService.SelfObject != null)
        {
            PlayerHeadIconModel headIconModel = ZoneObjectService.GetHeadIconByCfgId(ZoneObjectService.SelfObject.curHeadIconID);

            SetSprite(careerIcon, ZoneObjectService.SelfObject.cCareer != null ? ZoneObjectService.SelfObject.cCareer.iconOnHead : string.Empty);
            SetSprite(roleHead, headIconModel != null ? headIconModel.GetIconBySize() : string.Empty);
        }
        else
        {
            SetSprite(roleHead, string.Empty);
        }

        // The label is capped at 50 although the stored count can reach limitUserCount.
        SetLabelData(mNumLabTips, new List<object>() { mGO.userCount > 50 ? 50 : mGO.userCount });
        SetLabelData(roleName, new List<object>() { ZoneObjectService.selfName });
        SetLabelData(server, new List<object>() { GameStateService.account.CurPlayServ != null ? GameStateService.account.CurPlayServ.name : string.Empty });

        showName.value = gameModelSetting.showName;
        showHP.value = gameModelSetting.showHP;

        wideScreenAdapter.value = gameModelSetting.wideScreen;

        pushNotic.value = gameModelSetting.pushNotic;

        SetLabelData(lblOfficialInfo, AppSetting.officialInfo);

        // Selects the entry whose display text matches the current language.
        plLanguage.value = TextService.GetTextModelFinalText(LanguageService.currLanguage.nameId);
        mUpdating = false;

    }

    bool mUpdating;

    void NotifyGameOptionDataChange()
    {
        if (mUpdating)
        {
            return;
        }

        gameModelSetting.NotifyDatumChange();
    }

    /// <summary>
    /// The two toggles form an on/off pair; while switching, one onChange fires with both equal,
    /// which is ignored, and once they differ index 0 is taken as the state.
    /// </summary>
    void ChangeBackgroundMusicState()
    {
        if ((mBackgroundMusic[0].value == true && mBackgroundMusic[1].value == true) 
            || (mBackgroundMusic[0].value == false && mBackgroundMusic[1].value == false))
        {
            return;
        }

        mGO.playMusic = mBackgroundMusic[0].value;

        NotifyGameOptionDataChange();
    }

    void ChangeAudioEffectState()
    {
        if ((mAudioEffect[0].value == true && mAudioEffect[1].value == true)
            || (mAudioEffect[0].value == false && mAudioEffect[1].value == false))
        {
            return;
        }

        mGO.playEffect = mAudioEffect[0].value;

        NotifyGameOptionDataChange();
    }

    /// <summary>
    /// The first checked toggle's index plus 1 gives a 1-based level, e.g. the third toggle gives
    /// 3; none checked gives 0 and is ignored. SetToggleBtmGo indexes back with level minus 1.
    /// </summary>
    void ChangeQualityLevel()
    {
        bool aa = true;
        int value = mQualityToggle.FindIndex(x => x.value == aa) + 1;
        if (value == 0)
            return;

        mGO.qualityLvl = value;

        NotifyGameOptionDataChange();
    }

    void ChangeTexDetail()
    {
        bool aa = true;
        int value = mTexDetailToggle.FindIndex(x => x.value == aa) + 1;
        if (value == 0)
            return;

        mGO.textureDetailLvl = value;

        NotifyGameOptionDataChange();
    }

    void ChangeResolution()
    {
        bool aa = true;
        int value = mResolutionToggle.FindIndex(x => x.value == aa) + 1;
        if (value == 0)
            return;

        mGO.resolutionLvl = value;

        NotifyGameOptionDataChange();
    }

    /// <summary>
    /// Slider at 0.999 or more gives limitUserCount; otherwise value times maxUserCount, truncated
    /// and raised to minUserCount: 0.5 gives 25, 0.05 gives 2 and thus 5.
    /// </summary>
    void ChangeUserCount()
    {
        int userCount = mUserCountSlider.value >= 0.999f ? limitUserCount : (int)(mUserCountSlider.value * maxUserCount);

        mGO.userCount = userCount < minUserCount ? minUserCount : userCount;

        SetLabelData(mNumLabTips, new List<object>() { mGO.userCount > 50 ? 50 : mGO.userCount });

        NotifyGameOptionDataChange();
    }

    void ChangeMusicVolume()
    {
        mGO.musicVolume = mAudioVolumeSlider.value;

        NotifyGameOptionDataChange();
    }

    /// <summary>
    /// 切换为省电设置
    /// </summary>
    void OnClickPowerSettingBtn()
    {
        // ResetPower runs on the setting object after power mode is switched on.
        gameModelSetting.isPowerModel = true;
        gameModelSetting.ResetPower();
        NotifyGameOptionDataChange();
    }

    /// <summary>
    /// 切换为性能设置
    /// </summary>
    void OnClickPerformanceModelBtn()
    {
        gameModelSetting.isPowerModel = false;
        NotifyGameOptionDataChange();
    }
    /// <summary>
    /// 根据数据改变状态
    /// </summary>
    void SetToggleBtmGo()
    {
        mAudioVolumeSlider.value = mGO.musicVolume;

        // Inverse of ChangeUserCount: a count at or above maxUserCount gives 1, 5 or less gives 0,
        // else the ratio, e.g. 25 of 50 gives 0.5.
        mUserCountSlider.value = mGO.userCount >= maxUserCount ? 1 : mGO.userCount <= 5 ? 0 : (float)mGO.userCount / (float)maxUserCount;

        mBackgroundMusic[0].value = mGO.playMusic;
        mBackgroundMusic[1].value = !mGO.playMusic;

        mAudioEffect[0].value = mGO.playEffect;
        mAudioEffect[1].value = !mGO.playEffect;

        // Stored levels are 1-based and must lie within each toggle list's count.
        mQualityToggle[mGO.qualityLvl - 1].value = true;
        mTexDetailToggle[mGO.textureDetailLvl - 1].value = true;
        mResolutionToggle[mGO.resolutionLvl - 1].value = true;

        selectExcluePetToggle.value = mGO.selectExcludePet;
    }
    //更换角色
    void OnClickChangeRole()
    {
        GameStateService.ReturnToSelectRoleFromEnterGame();
    }

    void ChangeName()
    {
        gameModelSetting.showName = showName.value;

        NotifyGameOptionDataChange();

    }

    void ChangeHP()
    {
        gameModelSetting.showHP = showHP.value;

        NotifyGameOptionDataChange();
    }

    void ChangeWideScreen()
    {
        gameModelSetting.wideScreen = wideScreenAdapter.value;

        NotifyGameOptionDataChange();
    }

    void ChangePushNotic()
    {
        gameModelSetting.pushNotic = pushNotic.value;
        NotifyGameOptionDataChange();
    }

    void SetExcludePet()
    {
        // Without the toggle, excluding pets is stored as false.
        mGO.selectExcludePet = selectExcluePetToggle != null ? selectExcluePetToggle.value : false;
        NotifyGameOptionDataChange();
    }

    /// <summary>
    /// The chosen language is saved and notified only when LanguageService reports success.
    /// </summary>
    void ChangeLanguage()
    {
        var model = plLanguage.data as LanguageModel;
        if(model != null)
        {
            var lang = model.languageId;
            LanguageService.ChangeLanguage(model.languageId, b=> {
                if (b)
                {
                    gameModelSetting.language = lang;
                    NotifyGameOptionDataChange();
                }
            });
        }
    }

    public void ChangeFullScreen(ButtonModel btn)
    {
        // The setting changes only in the confirm callback of message 450040; the wideScreen
        // toggle is not written here.
        UIDefWinService.ShowMessage(450040, delegate()
        {
            gameModelSetting.wideScreen = true;
            NotifyGameOptionDataChange();
        }, 0);
    }
}
