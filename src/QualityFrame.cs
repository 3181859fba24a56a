/*
 * Keeps one pooled quality-frame widget over a quality sprite. UpdateQuality checks the previous
 * widget back in through UIService, looks up the config for the frame type and quality, and checks
 * out that prefab under quaIcon. It then activates the widget and copies quaIcon's depth and size
 * onto it.
 */
using UnityEngine;

public class QualityFrame
{
    public QualityCfg cfg;
    public UISprite quaIcon;
    public UIWidget instIcon;

    private void UpdateInst()
    {
        if (instIcon == null)
            return;
        instIcon.gameObject.SetActive(true);
        instIcon.depth = quaIcon.depth;
        instIcon.width = quaIcon.width;
        instIcon.height = quaIcon.height;
    }

    public void UpdateQuality(int quaFrameType, int quality)
    {
        if (cfg != null)
        {
            UIService.CheckIn(cfg.prefab, instIcon);
        }

        cfg = Singleton<UIDefCfg>.instance.GetQualityCfg(quaFrameType, quality);

        if (cfg != null&&quaIcon != null)
        {
            instIcon = UIService.CheckOut<UIWidget>(cfg.prefab, quaIcon.transform);

            UpdateInst();
        }
    }
}
