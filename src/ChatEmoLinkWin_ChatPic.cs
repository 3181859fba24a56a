/*
 * Shows chat pictures in the picker. The adapter builds one ChatPicDef for each sprite in the
 * assigned atlas, in atlas order. Each cell draws its definition's sprite and reports a click to
 * the parent window as OnPicClicked.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChatEmoLinkWin_ChatPic : UIViewModelBase
{
    public UISprite sprite;

    ChatPicDef pic;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // If no ChatPicDef comes back, the sprite is left as it was.
        pic = this.liteDatumAs<ChatPicDef>();
        if (pic != null)
        {
            SetSprite(sprite,  pic.icon);
        }
    }

    protected override void OnClick()
    {
        // pic can still be null here; OnPicClicked ignores null.
        NotifyParentWin("OnPicClicked",  pic);
    }
}

public class ChatEmoLinkWin_ChatPic_Adapter:AdapterBase
{
    public UIAtlas picAtlas;
    ChatPicDef pic;
    List<ChatPicDef> picList = new List<ChatPicDef>();

    #region implemented abstract members of AdapterBase

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Cleared first so that each rebuild does not append duplicates.
        picList.Clear();
        if (picAtlas != null && picAtlas.spriteList != null && picAtlas.spriteList.Count>0)
        {
            for (int i = 0; i < picAtlas.spriteList.Count; i++)
            {
                // The sprite index is passed as both arguments, and the icon is overwritten with
                // the sprite name on every rebuild. An atlas of three sprites gives three entries
                // with indices 0, 1 and 2.
                pic = SetService.FindElseCreateChatPicDef(i, i);
                pic.icon = picAtlas.spriteList[i].name;
                picList.Add(pic);
            }
        }
        liteData = picList.ConvertAll(x => { return x as LiteModelBase; });
    }
    #endregion
}
