/*
 * Map window that switches between the current scene map and the world map. The scene map is bound
 * to GameService.currMap on Start and on each map entry. isNowSceneMap records which view is
 * shown. OpenOrCloseWorldMap swaps the views, the title and the NPC button, then flips the flag.
 * If the window was left on the world map, OnOpen switches back to the scene map and hides the NPC
 * list.
 */
using UnityEngine;

public class MapWin : WindowModel
{
    public NowSceneMap nowSceneMap;
    public WorldAllMap worldAllMap;
    public Transform nowMapParent;
    public GameObject btnNpcView;
    public GameObject NPCList;
    public int nowMapTittleId;
    public int worldMapTittleId;
    private bool isNowSceneMap = true;
    
    protected override void Awake()
    {
        base.Awake();
        GameService.onEnterMapEvts += UpdateMiniMap;
    }

    protected override void Start()
    {
        base.Start();
        UpdateMiniMap();
    }

    protected override void OnDestroy()
    {
        GameService.onEnterMapEvts -= UpdateMiniMap;
        base.OnDestroy();
    }

    void UpdateMiniMap()
    {
        SetViewDatum(nowSceneMap, GameService.currMap);
    }
    
    void OnOpen()
    {
        if (!isNowSceneMap)
        {
            OpenOrCloseWorldMap();
            if (NPCList != null)
            {
                NPCList.SetActive(false);
            }
            
        }
        else
        {
            var nowMapModel = Singleton<MapService>.instance.CurMap;
            if (nowMapModel != null)
            {
                SetCommonBoardTitle(nowMapModel.nameText.finalText);     
            }
        }
    }
    
    public void OpenOrCloseWorldMap()
    {
        if (isNowSceneMap)
        {
            ShowWorldMap(true);
            NPCList.SetActive(false);
        }
        else
        {
            ShowWorldMap(false);
        }
        // The NPC button shows only when switching back to the scene map.
        SetGameObjectState(btnNpcView, isNowSceneMap? false : true);
        // Flipped after the views change, so the flag names the view now on screen.
        isNowSceneMap = !isNowSceneMap;
    }
    
    private void ShowWorldMap(bool show) {
        if (nowSceneMap) 
            worldAllMap.gameObject.SetActive(show);
        nowSceneMap.gameObject.SetActive(!show);
        
        if (show)
        {
            SetCommonBoardTitle(worldMapTittleId);
        }
        else
        {
            // Uses the current map's name as the title when returning to the scene map.
            var nowMapModel = Singleton<MapService>.instance.CurMap;
            SetCommonBoardTitle(nowMapModel.nameText.finalText);
        }
    }

    public void OpenCloseNPCList()
    {
        NPCList.SetActive(!NPCList.activeSelf);
    }
}
