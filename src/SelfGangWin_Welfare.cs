/// <summary>
/// 福利
/// </summary>
public class SelfGangWin_Welfare : UIViewModelBase
{
}
