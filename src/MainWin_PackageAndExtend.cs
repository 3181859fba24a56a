/*
 * Expands and collapses the extend area by playing every tween forward or backward, while the
 * extend button's system views and the effects are shown only in the collapsed state. The extend
 * button toggles the state, the main window service's event sets it, and manual movement or
 * leaving a map forces it closed.
 */
using UnityEngine;
/// <summary>
/// 合并背包和拓展按钮
/// </summary>
public class MainWin_PackageAndExtend : UIViewModelBase
{
    public GameObject extendBtn;
    public UIPlayTween[] tweens;
    public GameObject[] uieffects;

    private bool mExtendForard;

    private SystemAPIViewBase[] systems;

    protected override void Awake()
    {
        base.Awake();
        AssistService.onManulMoveEvts += onManulMoveEvts;
        Singleton<UIMainWinService>.instance.OpenExtendBtnEvt += OpenExtendBtnEvt;
        GameService.onLeaveMapEvts += OnLeaveMapEvt;
        if (null != extendBtn)
        {
            systems = extendBtn.gameObject.GetComponents<SystemAPIViewBase>();
        }

        // Starting at true and then asking for false lets the first collapse past the guard, so
        // every tween plays backward once at startup.
        mExtendForard = true;
        ExcuteTweent(false);
    }

    protected override void OnDestroy()
    {
        AssistService.onManulMoveEvts -= onManulMoveEvts;
        Singleton<UIMainWinService>.instance.OpenExtendBtnEvt -= OpenExtendBtnEvt;
        GameService.onLeaveMapEvts -= OnLeaveMapEvt;
        base.OnDestroy();
    }

    void OpenExtendBtnEvt(bool isOpenExtend)
    {
        ExcuteTweent(isOpenExtend);
    }

    void OnLeaveMapEvt()
    {
        ExcuteTweent(false);
    }

    void onManulMoveEvts()
    {
        ExcuteTweent(false);
    }

    void OnClickExtendBtn(ButtonModel btn)
    {
        ExcuteTweent(!mExtendForard);
    }


    void ExcuteTweent(bool isForward)
    {
        // Requests for the current state are ignored, so the tweens never replay.
        if (mExtendForard == isForward) { return; }

        mExtendForard = isForward;

        for (int i = 0; i < tweens.Length; i++)
        {
            tweens[i].Play(mExtendForard);
        }

        for (int i = 0, cnt = systems.Length; i < cnt; ++i)
        {
            // Collapsed means isPermanentVisible is true; each view then recomputes its
            // visibility.
            systems[i].isPermanentVisible = !mExtendForard;
            systems[i].UpdateVisible(false);
        }

        for (int i = 0; i < uieffects.Length; i++)
        {
            uieffects[i].SetActive(!mExtendForard);
        }
    }
}
