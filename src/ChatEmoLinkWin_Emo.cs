/*
 * One emoticon cell: it shows the icon of its EmotionDef and reports a click to the parent window
 * as OnEmotionClicked.
 */
using UnityEngine;

public class ChatEmoLinkWin_Emo : UIViewModelBase
{
    public EmotionItem emotionItem;

    EmotionDef def;
    protected override void DoUpdateView()
    {
        def = this.liteDatumAs<EmotionDef>();
        // With no definition, the cell logs and keeps its previous icon.
        if (def == null)
        {
            Debug.Log("表情定义为空！");
            return;
        }
        emotionItem.SetEmotion(def.icon);
    }
    #region implemented abstract members of UIViewModelBase

    protected override void OnClick()
    {
        //notify parent
        NotifyParentWin("OnEmotionClicked",  def);
    }
    #endregion
}
