/// <summary>
/// Message list of the chat fragment. The fragment rebinds it to another log when the tab or
/// group changes, so the old message views are dropped first.
/// </summary>
public class ChatMessageAdapter2nd : ChatMessageAdapter
{
    public void ClearViews()
    {
        liteData = null;
        if (listViewModel != null)
        {
            listViewModel.ClearAllItems();
            listViewModel._SetDataCount(0);
        }
    }
}
