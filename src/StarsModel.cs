/// <summary>
/// Data for one star map row, built from a server entry. The map id is resolved through MapService
/// to fill the display name and required level, which fall back to an empty string and 0 when the
/// map is unknown. The type argument is stored as starLevel.
/// </summary>
public class StarsModel : LiteModelBase 
{
    /// <summary>
    /// 地图唯一标识
    /// </summary>
    public int mapId;
    /// <summary>
    /// 最小值0最大值2，0初级，1中级，2高级
    /// </summary>
    public int starLevel;
    /// <summary>
    /// 地图名字
    /// </summary>
    public string mapName;
    /// <summary>
    /// 剩余数量
    /// </summary>
    public int remainCount;
    /// <summary>
    /// 进程要求
    /// </summary>
    public int needLevel;

    public StarsModel(int type, int map, int remain)
    {
        starLevel = type;
        mapId = map;
        MapModelBase mapModel = Singleton<MapService>.instance.GetMap(map);
        mapName = mapModel != null ? TextService.GetTextModelFinalText(mapModel.nameId) : string.Empty;
        needLevel = mapModel != null ? mapModel.need_level : 0;
        remainCount = remain;
        
    }
}
