/*
 * Window for the gang battle's progress or its result. OnOpen picks the tab for the current map
 * and reads the result from the first command argument. That result chooses the vs, win or lose
 * sprite and decides whether the result or the progress panel shows. OnOpen then fills the awards
 * list and asks for battle info at once and every 2 seconds until OnClose. Replies arrive as
 * OnWarInfo pushes, and UpdateBattleData passes the entries marked as the main war to the main
 * field view.
 */
using UnityEngine;

public class GangBattleProgressWin : WindowModel
{
    public UISprite vsSprite;
    public UISprite winSprite;
    public UISprite loseSprite;

    public GBMainFieldView mainFieldView;
    public GBSubFieldView subFieldView;

    public UIViewModelBase mainBattleToggle;
    public UIViewModelBase subBattleToggle;

    public int subFieldMapId;

    public GameObject resultGo;
    public GameObject progressGo;

    public AdapterBase awardsAdapter;

    private char[] splitOpe = new char[]{','};

    /// <summary>
    /// True from open until the first war info push has been passed on.
    /// </summary>
    private bool openDirty;

    public enum BattleState
    {
        nil = 0,
        lose,
        win,
    }

    protected override void Awake()
    {
        base.Awake();
        EventService.GSPushEvents.OnWarInfo += UpdateBattleData;
    }

    protected override void OnDestroy()
    {
        EventService.GSPushEvents.OnWarInfo -= UpdateBattleData;
        base.OnDestroy();
    }

    void OnOpen()
    {
        openDirty = true;
        CheckMap();
        string resultStr = intent.cmdArgs1;

        BattleState state;
        if(string.IsNullOrEmpty(resultStr))
            state = BattleState.nil;
        else if(MathHelper.TransStrToInt(resultStr) == 1)
            state = BattleState.win;
        else state = BattleState.lose;
        ShowSprite(state);

        ShowResultGo(!string.IsNullOrEmpty(resultStr));

        GetBattleData();

        awardsAdapter.SetLiteData(GangBattleService.awards != null ? GangBattleService.awards.ConvertAll(x=>{return (LiteModelBase)x;}) : null);

        // Drops any poll left over from an earlier open, so two polls never run at once.
        CancelInvoke();
        // The method is called by name, so renaming GetBattleData stops the polling without any
        // compile error.
        InvokeRepeating("GetBattleData",2,2);
    }

    private void ShowSprite(BattleState state)
    {
        SetGameObjectState(vsSprite, state == BattleState.nil);
        SetGameObjectState(winSprite, state == BattleState.win);
        SetGameObjectState(loseSprite, state == BattleState.lose);
    }

    private void ShowResultGo(bool value)
    {
        SetGameObjectState(resultGo, value);
        SetGameObjectState(progressGo, !value);
    }

    void OnClose()
    {
        CancelInvoke();
    }

    void GetBattleData()
    {
        GameFacade.QuestGangBattleInfo();
    }

    /// <summary>
    /// Chooses the tab of the field the role stands on: the side field's on its map, else the main
    /// field's.
    /// </summary>
    void CheckMap()
    {
        ToggleModel toggle = (GameService.currMapCfgId == subFieldMapId ? subBattleToggle : mainBattleToggle) as ToggleModel;
        if (toggle != null)
            toggle.value = true;
    }

    void UpdateBattleData(GameS2CSprotoType.game_s2c_war_info.request request)
    {
        if (request.HasList)
        {
            // openDirty is true only for the first push after an open.
            mainFieldView.SetInfo(request.list.FindAll(x=>x.is_pri_war), openDirty);
            openDirty = false;
        }
    }

}
