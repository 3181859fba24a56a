/*
 * Renders one battle announcement as the sender name and text with the sender's head icon, sizes
 * the background to the label, and plays its tween on demand.
 */
using UnityEngine;

public class AnnounceBattleItem : UIViewModelBase
{
    public UISprite bg;
    public UISprite headIcon;
    public LabelModel lab;

    public float playTime = 0.5f;

    public UIPlayTween tween;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MessageModel mm = this.liteDatumAs<MessageModel>();
        if (mm == null)
        {
            return;
        }
        SetLabelData(lab, mm.senderName + ":" + mm.text);
        PlayerHeadIconModel ph = ZoneObjectService.GetHeadIconByCfgId(mm.headIconId);
        if (ph != null)
        {
            SetSprite(headIcon, ph != null ? ph.GetIconBySize(false) : string.Empty);
        }
        // The background follows the label's size once the text is set, so this step has to come
        // after SetLabelData.
        bg.SetDimensions(lab.label.width, lab.label.height);
    }

    public void Play()
    {
        if (tween != null)
        {
            tween.Play(true);
        }
    }
}
