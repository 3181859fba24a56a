/*
 * Scrolls the current map image under a fixed centre so the player stays in the middle, rotates
 * the self marker, and shows the map name and position text. The map model becomes the datum on
 * Awake and on each map entry; datum changes are forwarded to the live map view, and each view
 * update recomputes mMapSize from the original texture size and the map service scales. LateUpdate
 * moves the map every frame, while UpdateMapDes writes the position label every half second from
 * the hero position LateUpdate last stored.
 */
using UnityEngine;

public class MainWin_MiniMap : UIViewModelBase
{

    public LabelModel mMapNameLab;
    public LabelModel mMapPosAndLineLab;

    public Vector2 MapTextureOriginal = new Vector2(821, 581);   //当前地图缩略图原始尺寸

    private Vector3 mMapSize;
    public Transform mySelf;
    public Transform nowMapParent;     //实时地图父亲
    public NowSceneMap nowSceneMap;     //实时地图
    private MapModelBase currMap;  //地图信息
    private Vector3 heroPos = new Vector3();
    private Vector3 miniPos = new Vector3();
    private Vector3 pos = new Vector3();
    private object[] posparam = new object[3];

    protected override void Awake()
    {
        base.Awake();
        this.InvokeRepeating("UpdateMapDes", 0.1f, 0.5f);
        GameService.onEnterMapEvts += UpdateMiniMap;
        UpdateMiniMap();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GameService.onEnterMapEvts -= UpdateMiniMap;
    }

    void UpdateMiniMap()
    {
        datum = GameService.currMap;
    }

    void LateUpdate()
    {
        if (null == ZoneService.selfActor)
        {
            return;
        }

        UpdateMapPosition();
        UpdateSelfTurn();
    }

    void UpdateMapPosition()
    {
        heroPos = ZoneService.selfActor.position;
        miniPos = (Vector3)MapService.WorldPosToMiniPos(heroPos);
        bool isFlipMap = Singleton<MapService>.instance.CurMap.flipMap;
        // Flipped maps mirror both axes with 1 minus the normalized position before scaling to the
        // map size.
        pos.Set((isFlipMap ? 1f - miniPos.x : miniPos.x) * mMapSize.x, (isFlipMap ? 1f - miniPos.y : miniPos.y) * mMapSize.y, 0);
        // Subtracting from half the size moves the player's point to the centre; for example
        // miniPos 0.25, 0.5 on an unscaled 821 by 581 map gives 205.25, 0.
        pos.x = mMapSize.x * 0.5f - pos.x;
        pos.y = mMapSize.y * 0.5f - pos.y;
        nowSceneMap.transform.localPosition = pos;
    }

    void UpdateSelfTurn()
    {
        Vector3 vecRotation = Singleton<MapService>.instance.GetSelfTurn();
        mySelf.eulerAngles = vecRotation;
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        nowSceneMap.datum = datum;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        currMap = datumAs<MapModelBase>();

        // With no map model the size and labels keep their previous values.
        if (null == currMap)
        {
            return;
        }

        float sx = MapService.gWidthScale;
        float sy = MapService.gHeightScale;
        mMapSize = new Vector3(MapTextureOriginal.x * sx, MapTextureOriginal.y * sy);
        nowSceneMap.transform.localScale = new Vector3(MapService.gWidthScale, MapService.gHeightScale, 1);
        // A non-empty map name from the map service wins over the model's name text.
        if (!string.IsNullOrEmpty(MapService.curMapName))
        {
            SetLabelData(mMapNameLab, MapService.curMapName);
        }
        else
        {
            SetLabelData(mMapNameLab, currMap.nameText);
        }
    }

    void UpdateMapDes()
    {
        // Coordinates are truncated to int, using x and z as the ground plane.
        posparam[0] = (int)heroPos.x;
        posparam[1] = (int)heroPos.z;
        int textId = 120005;
        // Divided maps add the current line as the third parameter and switch the text id;
        // otherwise that slot keeps whatever it last held.
        if (null != currMap && currMap.isDiv)
        {
            posparam[2] = Singleton<MapService>.instance.curLine;
            textId = 120004;
        }
        mMapPosAndLineLab.SetText(textId, posparam);
    }

    //打开线路更换的窗口
    void OpenSwitchLineMap()
    {
        // Line switching only applies to divided maps.
        if (null == currMap || !currMap.isDiv)
        {
            return;
        }

        MapService.get_Line_map_list(
          (WindowModel win) =>
          {
              return;
          }
          );
    }
}
