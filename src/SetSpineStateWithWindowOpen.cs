/// <summary>
/// 根据UISpine的UI界面状态来设置UISpine的播放状态
/// </summary>
public class SetSpineStateWithWindowOpen : UIViewModelBase
{
    public UISpineModel spine;

    protected override void Awake()
    {
        base.Awake();

        // Added in Awake and removed in OnDestroy, so the spine plays while the parent window is
        // open and stops when it closes.
        parentWindow.onOpenEvts += onOpen;
        parentWindow.onCloseEvts += onClose;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        parentWindow.onOpenEvts -= onOpen;
        parentWindow.onCloseEvts -= onClose;
    }

    void onOpen(WindowModel obj)
    {
        SetUISpineState(spine, true);
    }

    void onClose(WindowModel obj)
    {
        SetUISpineState(spine, false);
    }
}
