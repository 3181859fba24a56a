/// <summary>
/// Empty view model; it adds nothing to what UIViewModelBase provides.
/// </summary>
public class MainWin_ShortTarget : UIViewModelBase
{

}
