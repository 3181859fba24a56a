/*
 * Holds map spawn configuration loaded from JSON. A map holds waves, and each wave holds a delay
 * and a list of objects with position, index and camp. After loading, the map collects every
 * wave's objects into allObjects.
 */
using UnityEngine;
using System.Collections.Generic;

[JsonModel("map_cfg_wave_object")]
public class MapCfgWaveObjectModel : LiteModelBase
{
    [ModelField("pos")]
    public Vector3 pos;

    [ModelField("index")]
    public int index;

    [ModelField("camp")]
    public int camp;

    public int nameTextId;

    public Vector2 uipos;

    public bool isShowInMiniMap;
}

[JsonModel("map_cfg_wave")]
public class MapCfgWaveModel : LiteModelBase
{
    [ModelField("delay")]
    public float delay;

    [ModelListField("objects", typeof(MapCfgWaveObjectModel))]
    public List<MapCfgWaveObjectModel> objects;
}

[JsonModel("map_cfg")]
public class MapCfgModel : LiteModelBase
{
    [ModelListField("waves", typeof(MapCfgWaveModel))]
    public List<MapCfgWaveModel> waves;
    public List<MapCfgWaveObjectModel> allObjects;

    [ModelField("defwave")]
    public int defwave = 1;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // allObjects is rebuilt on each load, ordered wave by wave. For example, waves with 2 and
        // 3 objects give 5 entries, the first wave's objects first.
        allObjects = new List<MapCfgWaveObjectModel>();
        for (int i=0; i<waves.Count; i++)
        {
            allObjects.AddRange(waves[i].objects);
        }
    }
}
