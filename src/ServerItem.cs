/*
 * Fills one server row from a ServerInfo: the name, a status sprite looked up by the numeric
 * status, a new-server badge and an optional state name. For servers where the account has a
 * player, it also shows that player's head icon and level. A click forwards the row's data to the
 * parent window's ServerClick handler.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ServerItem : UIViewModelBase {
    public UISprite newSprite;
    public UISprite serverStateSprite;
    public LabelModel serverNameLab;
    public UISprite roleInfoSprite;
    public UISprite roleIcon;
    public LabelModel lvLab;
    public LabelModel stateNameLab;

    protected override void DoUpdateView() {
        base.DoUpdateView();
        ServerInfo item = liteDatum as ServerInfo;
        if (item == null)
            return;
        SetLabelData(serverNameLab, new List<object>{ item.name });
        SetSprite(serverStateSprite, CfgService.gServStatusDefCSVCfgLoader.GeticonById
            (MathHelper.TransStrToInt(item.status)));
        // A non-empty playerName marks a server where the account already has a role, which shows
        // the role info block.
        bool isMyServer = !string.IsNullOrEmpty(item.playerName);
        SetGameObjectState(newSprite, item.isNew);
        NGUITools.SetActive(roleInfoSprite.gameObject, isMyServer);
        // The state name label is hidden when stateName is empty.
        SetGameObjectState(stateNameLab, !string.IsNullOrEmpty(item.stateName));
        SetLabelData(stateNameLab, item.stateName);

        if (isMyServer){
            // playerIcon is split on ':' with empty parts dropped, and the second part is read as
            // a head icon config id; "a:12" gives 12. With fewer than two parts, the role icon is
            // left unchanged. Convert.ToInt32 throws on a non-numeric second part.
            string[] res = string.IsNullOrEmpty(item.playerIcon) ? null : item.playerIcon.Split(new char[]{ ':'}, StringSplitOptions.RemoveEmptyEntries);
			if(res != null && res.Length > 1){
				PlayerHeadIconModel m = ZoneObjectService.GetHeadIconByCfgId(Convert.ToInt32(res[1]));
                // When no icon model is found, the sprite is set with an empty name.
                SetSprite(roleIcon, m != null ? m.GetIconBySize() : string.Empty);
			}
            lvLab.SetTextByParam(new List<object>{item.playerLevel});
        }
    }

    protected override void OnClick() {
        base.OnClick();
        // The parent window receives this as a call to its ServerClick method with the ServerInfo.
        NotifyParentWin("ServerClick", liteDatum);
    }
}
