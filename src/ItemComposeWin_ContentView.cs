/// <summary>
/// description:合成页面视图刷新
/// </summary>

public class ItemComposeWin_ContentView : UIViewModelBase
{
}
