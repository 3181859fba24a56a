/// <summary>
/// Requests all donation events from GangService when the window opens.
/// </summary>
public class GangDonateWin : WindowModel
{
    void OnOpen()
    {
        GangService.QuestAllDonateEvent();
    }
}
