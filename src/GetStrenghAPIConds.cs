
/// <summary>
/// ŋÉŌÔŧōŊø°•ÎķÖų
/// </summary>
public class GetStrenghAPIConds : SystemAPICondBaseModel
{
    StrengthenTypeModel model;

    protected override bool DoExecute()
    {
        // The answer is the model's own isApiValid flag. Any other datum type gives false.
        model = datum as StrengthenTypeModel;
        if (model != null)
        {
            return model.isApiValid;
        }
        else
        {
            return false;
        }
    }
}
