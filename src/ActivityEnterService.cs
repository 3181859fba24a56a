/// <summary>
/// Finds or creates the ActivityEnterModel for a config id, passing the id as both arguments, and
/// opens the activity-enter window with that model as its sender datum.
/// </summary>
public class ActivityEnterService : Singleton<ActivityEnterService>
{
    static public ActivityEnterModel FindElseCreateActivityEnterModel( int cfgId )
    {
        return SetService.FindElseCreateActivityEnterModel( cfgId, cfgId );
    }

    static public void OpenActivityEnter(int cfgId)
    {
        var model = FindElseCreateActivityEnterModel(cfgId);
        
        UIService.OpenWindow( new Intent( null, Singleton<UIDefCfg>.instance.activityEnterWinId )
        {
            senderDatum = model
        } );
    }
}
