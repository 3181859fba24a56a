/*
 * Engine settings panel that edits the locally stored game options. It mirrors them into toggles,
 * popups and a slider, and writes each widget change back before notifying listeners. Awake builds
 * the level-name table, registers handlers and refreshes once.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 引擎配置窗体
/// 依赖游戏设置，并修改设置对象
/// </summary>
public class TestSettingWin : FragmentModel
{
    public UIToggle mBackgroundMusic;//控制游戏背景音乐开关
    public UIPopupList mQuaList;//品质等级
    public UISlider mSlider;//调节最大用户数
    public UILabel mNumLab;
    public UIToggle mFogToggle;
    public UIPopupList mTexDetailList;
    public UIPopupList mResolutionList;
    public UIToggle mShowDebugView;
    public UIToggle showHUD;
    public UIToggle showActor;

    /// <summary>
    /// Cached in Awake; change handlers write here, while DoUpdateView re-reads the option from the
    /// service.
    /// </summary>
    private GameOption mGO;

    /// <summary>
    /// True while DoUpdateView pushes option values into widgets, so the change handlers triggered
    /// by those writes do not send notifications.
    /// </summary>
    private bool mUpdating = false;

    /// <summary>
    /// Maps level numbers to popup labels: 3 High, 2 Middle, 1 Low.
    /// </summary>
    private Hashtable table = new Hashtable(3);

	protected override void Awake ()
    {
        base.Awake();
        mGO = LocalDataService.gGameOption;
        // Must run before Refresh because DoUpdateView looks up popup labels in this table.
        // Calling it a second time would add duplicate keys.
        SetHashTable();
        EventDelegate.Add(mBackgroundMusic.onChange, ChangeBackgroundMusicState);
        EventDelegate.Add(mQuaList.onChange, ChangeQualityLevel);
        EventDelegate.Add(mSlider.onChange, ChangeUserCount);
        EventDelegate.Add(mFogToggle.onChange, ChangeFogSet);
        EventDelegate.Add(mTexDetailList.onChange, ChangeTexDetail);
        EventDelegate.Add(mResolutionList.onChange, ChangeResolution);
        EventDelegate.Add(mShowDebugView.onChange, ChangeShowDebugView);
        EventDelegate.Add(showHUD.onChange, SetHUDVisible);
        EventDelegate.Add(showActor.onChange, SetActorVisible);

        Refresh();
	}

    private void SetHashTable()
    {
        table.Add(3, "High");
        table.Add(2, "Middle");
        table.Add(1, "Low");
    }

    /// <summary>
    /// Returns null for a level not in the table.
    /// </summary>
    private string GetHash(int key)
    {
        return table[key] as string;
    }

    /// <summary>
    /// Reverse lookup by linear scan; unknown labels return -1.
    /// </summary>
    private int GetHash(string value)
    {
        foreach (int key in table.Keys)
        {
            if (table[key] as string == value)
                return key;
        }
        return -1;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mUpdating = true;
        //检查设置
        GameOption go = LocalDataService.gGameOption;
        mBackgroundMusic.value = go.playMusic;
        // The quality popup shows the raw level number, which ChangeQualityLevel reads back with
        // int.Parse.
        mQuaList.value = go.qualityLvl.ToString();
        // The slider covers 0–100 users; e.g. 50 maps to 0.5.
        mSlider.value = go.userCount / 100.0f;
        mFogToggle.value = go.fog;
        mTexDetailList.value = GetHash(go.textureDetailLvl);
        mResolutionList.value = GetHash(go.resolutionLvl);
        mShowDebugView.value = go.showDebug;
        showHUD.value = go.showHud;
        showActor.value = go.showActor;
        mUpdating = false;
    }

    private void NotifyGameOptionDataChange()
    {
        if(mUpdating)
        {
            return;
        }

        mGO.NotifyDatumChange();
    }

    private void ChangeBackgroundMusicState()
    {
        mGO.playMusic = mBackgroundMusic.value;
        NotifyGameOptionDataChange();
    }

    private void ChangeQualityLevel()
    {
        // int.Parse requires the popup entries to be numeric text.
        int qua = int.Parse(mQuaList.value);
        mGO.qualityLvl = qua;
        NotifyGameOptionDataChange();
    }
    private void ChangeUserCount()
    {
        // Example: slider 0.37 gives 37 users, truncated rather than rounded.
        int num = (int)(mSlider.value * 100);
        mNumLab.text = num.ToString();
        mGO.userCount = num;
        NotifyGameOptionDataChange();    
    }

    private void ChangeFogSet()
    {
        mGO.fog = mFogToggle.value;
        NotifyGameOptionDataChange();
    }

     private void ChangeTexDetail()
    {
        int value = GetHash(mTexDetailList.value);
        // An unknown label falls back to texture level 1 (Low).
        if(value == -1)
        {
            value = 1;
        }
        mGO.textureDetailLvl = value;
        NotifyGameOptionDataChange();
    }

     private void ChangeResolution()
     {
         int value = GetHash(mResolutionList.value);
         if (value == -1)
         {
             // An unknown label falls back to resolution level 3 (High).
             value = 3;
         }
         mGO.resolutionLvl = value;
         NotifyGameOptionDataChange();
     }
     private void ChangeShowDebugView()
     {
         mGO.showDebug = mShowDebugView.value;
         NotifyGameOptionDataChange();
     }
     private void SetHUDVisible()
     {
         mGO.showHud = showHUD.value;
         NotifyGameOptionDataChange();
     }
     private void SetActorVisible()
     {
         mGO.showActor = showActor.value;
         NotifyGameOptionDataChange();
     }
}
