/// <summary>
/// For a ShowArtTextPopHintCmd lite datum, formats the text for its tipsId with the five parsed
/// args into the label. It then sets the background width to the label width plus 160 and plays the
/// tween. The resize and tween also run when the datum is not such a command or its text is
/// missing.
/// </summary>
public class DefPopHintWin_TxtWidget : UIViewModelBase
{
    public UISprite bg;
    public LabelModel lab;
    public UIPlayTween playTween;

    protected override void DoLiteDatumChanged(LiteModelBase oldDatum)
    {
        base.DoLiteDatumChanged(oldDatum);

        var cmd = liteDatumAs<ShowArtTextPopHintCmd>();
        if (cmd != null)
        {
            TextModel tm = SysDefService.GetTMById(cmd.tipsId);
            if (tm != null)
            {
                var param = new System.Collections.Generic.List<object> ();
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg1));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg2));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg3));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg4));
                param.Add(UtilityService.Fmt.ParseXString(cmd.arg5));
                lab.SetText(cmd.tipsId, param);
            }
        }

        bg.SetDimensions(lab.GetWidth + 160, bg.height);
        playTween.Play(true);
    }
}
