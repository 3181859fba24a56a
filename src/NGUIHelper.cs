/*
 * NGUI layout helpers. One re-resolves the anchors of every UIPanel under a GameObject, and the
 * other stretches a widget to fill a target transform.
 */
using UnityEngine;

public class NGUIHelper
{
    public static void ResetAndUpdateGUI(GameObject ui)
    {
        if (ui != null)
        {
            var uiPanels = ui.GetComponentsInChildren<UIPanel>();
            if (uiPanels != null)
            {
                for (int i = 0, len = uiPanels.Length; i < len; i++)
                {
                    var panel = uiPanels[i];
                    panel.ResetAndUpdateAnchors();
                }
            }
        }
    }

    public static void AnchorToWidget(UIWidget sender, Transform target)
    {
        if (sender == null || target == null)
            return;
        // All four edges anchor to the same target, with relative 0 for left and bottom, 1 for
        // right and top, and zero pixel offsets, so the widget covers the target exactly. The
        // anchors are then reset and updated so the new settings are applied.
        sender.leftAnchor.target
            = sender.rightAnchor.target
            = sender.bottomAnchor.target
            = sender.topAnchor.target
            = target;
        sender.leftAnchor.relative = 0.0f;
        sender.rightAnchor.relative = 1.0f;
        sender.bottomAnchor.relative = 0.0f;
        sender.topAnchor.relative = 1.0f;
        sender.leftAnchor.absolute = 0;
        sender.bottomAnchor.absolute = 0;
        sender.rightAnchor.absolute = 0;
        sender.topAnchor.absolute = 0;
        sender.ResetAnchors();
        sender.UpdateAnchors();
    }
}
