/*
 * Popup window for a single goblin adventure. On open, it recolours the event message and fills
 * the reward board, type name, button texts and expiry. It then plays the open tween and schedules
 * the reward board to appear after awardShowTime seconds. On the first close query, it hides the
 * content, spine and rewards and cancels any pending reveal. Closing is allowed only when there is
 * no spine or the spine has stopped playing.
 */
using UnityEngine;

public class GoblinAdventureWin : WindowModel
{
    public GameObject goContent;
    public UIPlayTween playTween;
    public LabelModel mDescLab;
    public LabelModel mTypeName;
    public AwardAdapterBoard awardAdapter;
    public UISpineModel spine;
    public LabelModel lblLeft;
    public LabelModel lblRight;
    public GameObject btnLeft;
    public GameObject btnRight;

    public CommonValidTimeView validTime;


    /// <summary>
    /// Passed to ChatService.ReplaceChatColor to recolour the event message text.
    /// </summary>
    public int ColorClassify = 3;

    public float awardShowTime = 1.5f;
    void OnOpen()
    {
        var mode = datumAs<GoblinAdventureModel>();
        if (null != mode)
        {
            string str = ChatService.ReplaceChatColor(mode.EventMessage, ColorClassify);
            var rewards = mode.rewards;
            if (null != rewards && null != awardAdapter)
            {
                awardAdapter.SetLiteData(rewards.ConvertAll<LiteModelBase>(x =>
                {
                    return x;
                }));
            }                

            SetLabelData(mDescLab, str);
            // mAdventureType is checked here like on the following
            // lines.
            if (mode.mAdventureType != null)
            {
                SetLabelData(mTypeName, mode.mAdventureType.nameId);
            }

            // A button appears only when the adventure has a type whose text id for that side is
            // non-zero. Without a type, both labels receive text id 0.
            SetGameObjectState(btnLeft,mode.mAdventureType != null && mode.mAdventureType.leftBtnTxtId != 0);
            SetGameObjectState(btnRight,mode.mAdventureType != null && mode.mAdventureType.rightBtnTxtId != 0);

            SetLabelData(lblLeft,mode.mAdventureType != null ? mode.mAdventureType.leftBtnTxtId : 0);
            SetLabelData(lblRight,mode.mAdventureType != null ?mode.mAdventureType.rightBtnTxtId : 0);

            SetGameObjectState(goContent, true);

			// 设置有效期
			if (validTime != null) {
                // The expiry passed on is the server accept time plus the configured validTime.
                validTime.RefreshValidTime(mode.acceptTime + mode.validTime);
			}

            if (null != playTween)
            {
                playTween.Play(true);
            }

            // Invoke looks up ShowAward by name, so renaming that method breaks the delayed
            // reveal.
            Invoke("ShowAward", awardShowTime);
        }
    }

    void OnQueryClose(bool first)
    {
        if (first)
        {
            SetGameObjectState(goContent, false);
            SetUISpineState(spine, false);

            SetGameObjectState(awardAdapter, false);

            CancelInvoke("ShowAward");
        }

        // queryClosed stays false while the spine plays, so the window does not close until the
        // animation ends.
        queryClosed = null == spine || false == spine.isPlaying;
    }

    private void ShowAward()
    {
        SetGameObjectState(awardAdapter, true);
    }
}
