/// <summary>
/// A playing-method view model that adds nothing to the base lifecycle hooks.
/// </summary>
public class PersonalPMViewModel : PlayingMethodViewModel
{
	public PersonalPMViewModel()
	{
	}
}
