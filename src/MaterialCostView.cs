/// <summary>
/// A view type with no members of its own beyond its base.
/// </summary>
public class MaterialCostView : UIViewModelBase
{


}
