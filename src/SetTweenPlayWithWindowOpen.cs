/// <summary>
/// 根据Window的打开关闭来，设置Tween的播放
/// </summary>
public class SetTweenPlayWithWindowOpen : UIViewModelBase
{
    public UIPlayTween playTween;

    protected override void Awake()
    {
        base.Awake();

        // Each opening of the parent window replays the tween forward; nothing is subscribed for
        // closing, so nothing reverses it then.
        parentWindow.onOpenEvts += onOpen;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        parentWindow.onOpenEvts -= onOpen;
    }

    void onOpen(WindowModel obj)
    {
        // A missing tween is skipped.
        if (null != playTween)
        {
            playTween.Play(true);
        }
    }
}
