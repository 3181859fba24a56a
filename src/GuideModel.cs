/// <summary>
/// Empty ModelBase subclass; its constructor adds nothing to the base.
/// </summary>
public class GuideModel : ModelBase
{
    public GuideModel()
    {

    }

}
