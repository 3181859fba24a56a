/// <summary>
/// Renders one chat voice message: a slider set to the clip length as a share of the configured
/// maximum, a formatted duration label, the transcribed text, and a background bubble sized around
/// that text. Awake takes the background's initial width as the minimum and saves the text's
/// original position. DoUpdateView restores that position before each layout so repeated updates do
/// not drift. Clicking plays the voice through ChatService.
/// </summary>
public class ChatMainWin_VoiceMessage : FragmentModel 
{
    public UISprite bg;
    public UISlider voiceTimeProgress;
    public UnityEngine.GameObject newMessageHint;
    public LabelModel voiceTime;
    public LabelModel txtTranslation;
    /// <summary>
    /// Replaced in Awake by the background's own width when bg is assigned.
    /// </summary>
    public int bgMinWidth = 220;
    public int bgAdjustWidth = 30;
    public int bgAdjustHeight = 60;
    /// <summary>
    /// Fallback duration format; {0} receives the whole seconds.
    /// </summary>
    public string defFmtTime = "{0}秒";
    public bool rightModel;
    private UnityEngine.Vector3 mTextOriginalLocalPosiition;
    
    protected override void Awake()
    {
        base.Awake();
        if(bg!=null)
            bgMinWidth = (int)bg.width;
        if(txtTranslation!=null)
            mTextOriginalLocalPosiition = txtTranslation.transform.localPosition;
        
    }

    protected override void DoUpdateView()
    {
        MessageModel message = this.liteDatumAs<MessageModel>();
        if (message == null || message.voice == null)
        {
            this.SetSliderValue(this.voiceTimeProgress, 0.0f);
            this.SetLabelData(this.voiceTime, string.Empty);
            this.SetLabelData(this.txtTranslation, string.Empty);
            this.SetGameObjectState(this.newMessageHint, false);
        }
        else
        {
            // Progress is clip time divided by the configured maximum voice time, e.g. 15 of 60
            // gives 0.25.
            this.SetSliderValue(this.voiceTimeProgress, message.voice.time / AppSetting.voiceCfg.voiceMaxTime);
            TextModel textById = SysDefService.GetTMById(Singleton<UIDefCfg>.instance.chatVoiceFmtTextId);
            // Uses the configured text only when it exists and is non-empty, otherwise defFmtTime.
            string fmt = textById != null && !string.IsNullOrEmpty(textById.finalText) ? textById.finalText : defFmtTime;
            // The time is truncated to whole seconds, so 12.8 shows as 12.
            this.SetLabelData(this.voiceTime, string.Format(fmt, (int)message.voice.time));
            if (txtTranslation != null)
            {
                txtTranslation.SetTextByStr(message.voice.text);
                // Restoring the saved position before measuring keeps an earlier right-aligned
                // shift from adding up over updates.
                txtTranslation.transform.localPosition = this.mTextOriginalLocalPosiition;
                if(this.bg!=null)
                {
                    var textsize = EmotionService.GetSizeOfEmotionedLabel(this.txtTranslation.label);
                    if (rightModel)
                    {
                        var pos = this.mTextOriginalLocalPosiition;
                        // In right mode the label is shifted by its unused width so the text hugs
                        // the right edge, e.g. label width 300 and text 180 move it 120 to the
                        // right.
                        pos.x = txtTranslation.transform.localPosition.x + (txtTranslation.GetWidth - textsize.x);
                        txtTranslation.transform.localPosition = pos;
                    }

                    // Bubble width is text width plus bgAdjustWidth, clamped to bgMinWidth: text
                    // 150 gives 180, which becomes 220.
                    int w = (int)textsize.x + this.bgAdjustWidth;
                    w = UnityEngine.Mathf.Max(w, this.bgMinWidth);
                    this.bg.SetDimensions(w, (int)textsize.y + this.bgAdjustHeight);
                }
            }
            // The new-message hint stays visible until the voice is marked read.
            this.SetGameObjectState(this.newMessageHint, !message.voice.readed);
        }
    }

    protected override void OnClick()
    {
        MessageModel liteDatum = this.liteDatum as MessageModel;
        if (liteDatum != null && liteDatum.voice != null)
            ChatService.PlayVoice(liteDatum.voice);
        base.OnClick();
    }
}
