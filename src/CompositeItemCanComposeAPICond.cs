/// <summary>
/// Compose window: flags a recipe marked for hints that the player has the materials for.
/// </summary>
public class CompositeItemCanComposeAPICond : SystemAPICondBaseModel
{
    CompositeModel composite;

    protected override bool DoExecute()
    {
        composite = datum as CompositeModel;
        return composite != null && composite.showRed && composite.IsCanCompose;
    }
}
