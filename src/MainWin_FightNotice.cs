/*
 * Keeps the notice above the chat background: on each background-change event it moves to
 * mPosOrigin with y set to the background height plus offsetHeight.
 */
using UnityEngine;

public class MainWin_FightNotice : UIViewModelBase
{
    public int offsetWidth;
    public int offsetHeight;

    public Vector3 mPosOrigin;

    protected override void Awake()
    {
        base.Awake();
        MainWin_ChatBG.onBGChangedEvts += OnChatBGChangedEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MainWin_ChatBG.onBGChangedEvts -= OnChatBGChangedEvt;
    }

    private void OnChatBGChangedEvt( UIWidget bg )
    {
        Vector3 newPos = mPosOrigin;
        // For example, a background 120 high with offsetHeight 10 puts y at 130, while x and z
        // stay at mPosOrigin.
        newPos.y = bg.height + offsetHeight;
        transform.localPosition = newPos;
    }
}
