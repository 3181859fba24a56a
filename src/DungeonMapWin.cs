
/// <summary>
/// When the window opens, fills the adapter with world map entries of class worldMapClassify (2 by
/// default); it does nothing if there are no maps or no adapter.
/// </summary>
public class DungeonMapWin : WindowModel
{
    public AdapterBase adapter;
    
    //副本类
    public int worldMapClassify = 2;

    private void OnOpen()
    {
        var maps = MapService.GetWorldMapDate(worldMapClassify);
        if (maps == null || adapter == null)
            return;
        adapter.SetData_New<MapModelBase>(maps, true);
    }
}
