/*
 * Supplies the picker's emoticon list: every emotion definition not marked isSystem, read again on
 * each organize.
 */
using UnityEngine;

public class ChatEmoLinkWin_EmoAdapter  : AdapterBase
{
    #region implemented abstract members of AdapterBase

    protected override void OnOrganizeData()
    {
        var emoDefs = SetService.gEmotionDefSet.FindAllModel(x=>!x.isSystem);
        liteData = emoDefs.ConvertAll(x => { return x as LiteModelBase; });
    }
    #endregion
}
