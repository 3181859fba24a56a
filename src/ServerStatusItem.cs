/*
 * Shows a server status definition's icon and name from the datum, and leaves both untouched when
 * the datum is not a ServStatusDef.
 */
using UnityEngine;

public class ServerStatusItem : UIViewModelBase {
    public UISprite Icon;
    public LabelModel Name;

    protected override void DoUpdateView() {
        ServStatusDef servStatus = datumAs<ServStatusDef>();
        if (servStatus != null)
        {
            Icon.spriteName = servStatus.icon;
            Name.SetText(servStatus.nameText);
        }
    }
}
