/// <summary>
/// Settings window that on Start fills its tab grid with the main window's chat tabs, when the
/// adapter is assigned.
/// </summary>
public class ChatWin_SettingView : WindowModel
{
    public int chatTabClassify = 1;
    public AdapterBase tabGridAdapter;

    protected override void Start()
    {
        base.Start();
        if (this.tabGridAdapter == null)
            return;
        this.tabGridAdapter.SetData_New<ChatTabItemModel>(ChatService.GetMainWinChatTabs(), true);
    }
}
