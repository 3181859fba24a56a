/*
 * Shows a chat-style bubble above a HUD for a set time. SetBubbleTxt lays out the text at a capped
 * width, then fits the background widget around it. It plays the show tween and schedules two
 * timed calls: ReverseBubble hides the bubble, and RepositionHUD later asks the parent HUD to lay
 * out again. Each new text cancels any pending calls, so only the latest bubble's timing applies.
 */
using UnityEngine;

/// <summary>
/// HUD冒泡信息摸样
/// </summary>
public class BubbleHUDViewModel : ChatMainWin_MsgBase
{
    public HUDViewModelBase parentHUD;
    //正文
    public LabelModel bubbleLab;
    /// <summary>
    /// Played forward to show the bubble and backward to hide it; its playTime also sets when the
    /// HUD is repositioned.
    /// </summary>
    public UIPlayTween playTween;

    //正文区域宽高
    [SerializeField]
    private int offsetX;
    [SerializeField]
    private int offsetY;
    /// <summary>
    /// Maximum label width in pixels; shorter text shrinks the label below this.
    /// </summary>
    public int originWidth = 360;

    /// <summary>
    /// 设定冒泡显示内容
    /// </summary>
    /// <param name="txt">冒泡内容</param>
    /// <param name="time">显示时长</param>
    public void SetBubbleTxt(string txt, float time)
    {
        if (bubbleLab == null || string.IsNullOrEmpty(txt))
        {
            return;
        }
        // Reset to the full width before setting the text so the measurement is not limited by the
        // width left from the previous bubble.
        bubbleLab.label.width = originWidth;
        SetChatMessage(bubbleLab, txt);

        Vector3 bubbleSize = EmotionService.GetSizeOfEmotionedLabel(bubbleLab.label);
        // Example: measured width 200 with originWidth 360 gives 200; a measured width of 500 is
        // capped at 360 and the text wraps.
        bubbleLab.label.width = bubbleSize.x < originWidth ? (int)bubbleSize.x : originWidth;
        playTween.Play(true);

        //同步widget的大小
        if (widget != null)
        {
            // The padding is added on both sides; label width 200 with offsetX 10 gives a 220-wide
            // background.
            widget.width = bubbleLab.label.width + 2 * offsetX;
            widget.height = bubbleLab.label.height + 2 * offsetY;
        }

        //由于长度可变，故需要每次适应位置
        if (bubbleLab != null)
        {
            // Shifts the label so its centre sits at the origin, using integer halves; width 200
            // and height 41 give (-100, 20).
            bubbleLab.transform.localPosition = new Vector3(-bubbleLab.label.width / 2, (bubbleLab.label.height / 2), 0);
        }
        //时间线替换
        CancelInvoke();
        //冒泡时间
        Invoke("ReverseBubble", time);
        //HUD定位刷新
        Invoke("RepositionHUD", time + playTween.playTime + 0.2f);
    }

    /// <summary>
    /// Scheduled by SetBubbleTxt after the display time; plays the tween backward to hide the
    /// bubble.
    /// </summary>
    private void ReverseBubble()
    {
        playTween.Play(false);
    }

    /// <summary>
    /// Runs 0.2 seconds after the hide tween should finish, so the parent lays out without the
    /// bubble; e.g. time 3 and playTime 0.5 give 3.7 seconds.
    /// </summary>
    private void RepositionHUD()
    {
        if (parentHUD != null)
        {
            parentHUD.Reposition(false);
        }
    }
}
