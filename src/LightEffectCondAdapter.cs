/// <summary>
/// Lists a LightEffectModel datum's condition entries. A null list clears the data, and a datum of
/// another type leaves the data unchanged.
/// </summary>
public class LightEffectCondAdapter : ApperanceBaseAdapter
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var lightEffectModel = datum as LightEffectModel;
        if (lightEffectModel == null)
        {
            return;
        }

        var levelList = lightEffectModel.GetConditionList();
        if (levelList != null)
        {
            data = levelList.ConvertAll<ModelBase>(x => { return x; });
        }
        else
        {
            data = null;
        }
    }
}
