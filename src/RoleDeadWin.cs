/*
 * Death screen. OnOpen parses the intent's contentList and killer data, then shows either an
 * auto-relive countdown or the manual relive buttons (back to city, relive in place, fixed point),
 * plus goto entries from the current map's deathGotoList. Each button sends a relive request, and
 * if nothing is chosen within backMainCityTime seconds a city relive is requested anyway. The
 * window closes itself when onZoneObjectRelEvt fires for an object whose isSelf is true.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 角色死亡界面
/// </summary>
public class RoleDeadWin : WindowModel
{
    public UIWidget mAutoReliveRetimeWidget;
    public UIWidget mManualReliveWidget;
    public LabelModel mAutoReliveLab;
    public LabelModel mManualReliveLab;
    public LabelModel mYDReliveBtnTxtLab;
    public ButtonModel mBackCityMapBtn;
    public LabelModel mBackCityMapLab;
    public ButtonModel mYDReliveBtn;
    public ButtonModel mFixedReliveBtn;
    public UIGrid mBtnGrid;
    public AdapterBase gotoAdapter;

    public LabelModel localCountLab;
    public UIViewModelBase localCostView;
    public GameObject localGo;
    public CoinPanel costCoin;

    private ItemInfoModel mLocalCostItem;           //到达副本直接复活花费：////直接消耗财产
    private long retime;                            //定点复活时间
    private long backCityMapId;                     //传送地图
    private bool isLocalRelive;                     //到达地图时直接复活
    private long localReliveLeftCount;              //到达地图时直接复活剩余次数
    private bool isFixedRelive;                     //定点复活
    private long mAutoReliveType;                   //自动复活类型
    private string backCityMapName;                 //传送地图名称

    // 剧情相关死亡后，跳转相关剧情的界面
    private List<ModelBase> mGotoModelList;

    // 死亡相关
    private string mKillerName;                     //被谁杀死的
    private long mDeadCost;                         //直接复活掉率

    private long mAutoReliveTime;                   //自动复活倒计时， 倒计时结束后还不选择复活方式时，将使用地图配置傅爱好方式复活

    /// <summary>
    /// Seconds before QuestBackMainCity fires on its own; the timer is restarted in OnOpen and
    /// cancelled in OnClose.
    /// </summary>
    public float backMainCityTime = 300f;

    /// <summary>
    /// Text ids for the manual relive message, chosen in OnOpen by whether mDeadCost is -1, 0 or
    /// any other value.
    /// </summary>
    public int noCostDeadId = 430011;
    public int zeroCostDeadId = 430015;
    public int costDeadTxt = 430014;

    protected override void Awake()
    {
        base.Awake();

        // The handler is added in Awake and removed in DoOnDestroy, so it lives as long as the
        // object, not just while the window is open.
        ZoneObjectService.onZoneObjectRelEvt += onZoneObjectRelEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        ZoneObjectService.onZoneObjectRelEvt -= onZoneObjectRelEvt;
    }

    private void OnOpen()
    {
        // ParseList must run first, because every setup step below reads the fields it fills.
        ParseList();
        AssistService.SetAuto(false);
        SetReliveUI();
        gotoAdapter.SetData(mGotoModelList);
        // Only the default text also receives the cost as a second parameter.
        switch (mDeadCost)
        {
            case -1:
                SetLabelData(mManualReliveLab, noCostDeadId, new List<object>() { mKillerName });
                break;
            case 0:
                SetLabelData(mManualReliveLab, zeroCostDeadId, new List<object>() { mKillerName });
                break;
            default:
                SetLabelData(mManualReliveLab, costDeadTxt, new List<object>() { mKillerName, mDeadCost });
                break;
        }

        if (isAutoRelive)
        {
            SetAutoRelive();
        }
        else
        {
            SetManualRelive();
        }

        SetLocalGo();

        // Cancelling first keeps a reopened window from stacking two fallback requests.
        CancelInvoke("QuestBackMainCity");
        Invoke("QuestBackMainCity", backMainCityTime);
    }

    private void ParseList()
    { 
        // contentList as read here: [0] is the auto relive type; if positive, [1] is the
        // countdown; otherwise [2] is the return map id, [5] retime, [6] the fixed relive flag,
        // [7] feeds both isLocalRelive and localReliveLeftCount, [8] and [9] the cost item, and
        // [10] the cost in either mode.
        List<long> l_contentList = intent.GetValue("contentList", (List<long>)null);
        // 解析数据
        if (l_contentList != null)
        {
            int l_count = l_contentList.Count;
            if (l_count > 0)
            {
                mAutoReliveType = l_contentList[0];
            }
            if (isAutoRelive)
            {
                if (l_count > 1)
                {
                    mAutoReliveTime = l_contentList[1];
                }
            }
            else
            {
                if (l_count > 2)
                {
                    backCityMapId = l_contentList[2];                       //返回的地图ID
                }
                if (l_count > 7)
                {
                    isLocalRelive = MathHelper.SwitchIntToBool((int)l_contentList[7]);                     //是否直接复活
                }
                if (l_count > 7)
                {
                    localReliveLeftCount = PackageService.GetItemCountById((int)l_contentList[7], itemBindType.all, true);         //直接复活剩余次数
                }
                if (l_count > 5)
                {
                    retime = l_contentList[5];
                }
                if (l_count > 6)
                {
                    isFixedRelive = MathHelper.SwitchIntToBool((int)l_contentList[6]);
                }
                if (l_count > 9)
                {
                    mLocalCostItem = new ItemInfoModel((int)l_contentList[8], (int)l_contentList[9], itemBindType.all);
                }
            }
            // For example, a 10-entry list gives mDeadCost -1, while an 11-entry list takes index
            // 10.
            mDeadCost = l_count > 10 ? l_contentList[10] : -1;    //直接消耗财产
        }

        // 设置杀人者名称
        mKillerName = UtilityService.Fmt.ParseXString(intent.GetValue("killerName", string.Empty));
        // 配置了死亡后剧情的直接跳转
        string l_killerUid = intent.GetValue("killerUid", (string)null);
        if (!string.IsNullOrEmpty(l_killerUid))
        {
            ZoneObjectService.SetKillerUid(l_killerUid);
        }
        // The list is rebuilt on every parse, so entries from an earlier opening do not carry
        // over.
        mGotoModelList = new List<ModelBase>();
        if (GameService.currMap != null)
        {
            // deathGotoList is split on '|'. The first part is a comma-separated id list, each id
            // added as an entry. A second part that parses as an int adds one more entry, but only
            // when a killer uid was given. For example, "3,5|9" with a killer yields entries 3, 5
            // and 9.
            List<string> l_temp = MathHelper.ParseStringList(GameService.currMap.deathGotoList, '|');
            if (l_temp != null && l_temp.Count > 0)
            {
                string l_str = l_temp[0];
                List<int> l_list = MathHelper.ParseNumList(l_str, ',');
                if (l_list != null)
                {
                    for (int j = 0, jmax = l_list.Count; j < jmax; j++)
                    {
                        mGotoModelList.Add(SetService.FindElseCreateGotoModel(l_list[j], l_list[j]));
                    }
                }
                int l_killerGotoSet = 0;
                if (!string.IsNullOrEmpty(l_killerUid) && l_temp.Count > 1 && !string.IsNullOrEmpty(l_temp[1]) && int.TryParse(l_temp[1], out l_killerGotoSet))
                {
                    mGotoModelList.Add(SetService.FindElseCreateGotoModel(l_killerGotoSet, l_killerGotoSet));
                }
            }
        }
    }

    private void OnClose()
    {
        // Both timers are cancelled so no countdown or fallback relive fires after the window
        // closes.
        EndAutoRetime();
        CancelInvoke("QuestBackMainCity");
    }

    /// <summary>
    /// True for any nonzero count, negatives included.
    /// </summary>
    private bool isExistReliveTimes { get { return !localReliveLeftCount.Equals(0L); } }
    /// <summary>
    /// The countdown runs while mAutoReliveTime is zero or more; AutoRetime decrements it.
    /// </summary>
    private bool isExistAutoRetime { get { return mAutoReliveTime >= 0L; } }

    private void OnClickGotoMainBtn(ButtonModel btn)
    {
        // Inside a map whose playingMethodId is 4, a city relive first asks for confirmation in a
        // message box naming the return city, and only the OK result sends the request.
        if (Singleton<MapService>.instance.CurMap != null && Singleton<MapService>.instance.CurMap.playingMethodId.Equals(4))
        {
            // 誓约之战内 提示
            var l_str = string.Empty;
            TextModel l_model = SysDefService.GetTMById(430010);
            if (l_model != null)
            {
                l_str = l_model.GetFinalText(new List<object> { backCityMapName });
            }
            UIDefWinService.ShowMessage(l_str, delegate(WindowModel w)
            {
                if (w.modelResult == WindowModel.ModalResult.mrOK)
                {
                    GameFacade.QuestRelive(RESURGENCE_TYPE.MAPCITY);
                }
            }, 0, null, false, false);
            return;
        }
        GameFacade.QuestRelive(RESURGENCE_TYPE.MAPCITY);
    }

    private void OnClickYDReliveBtn(ButtonModel btn)
    {
        // With relives left the request goes straight out. Otherwise a cost dialog lists
        // mLocalCostItem, and OnQusetWinReturn sends the request and closes that dialog.
        if (isExistReliveTimes)
        {
            GameFacade.QuestRelive(RESURGENCE_TYPE.CURMAP);
        }
        else
        {
            string txt = TextService.GetTextModelFinalText(430016);
            UIDefWinService.ShowCostItemsDefaultWin(txt, new List<ItemInfoModel>() { mLocalCostItem }, OnQusetWinReturn, 0, 0);
        }
    }

    private void OnQusetWinReturn(string txt, WindowModel win)
    {
        GameFacade.QuestRelive(RESURGENCE_TYPE.CURMAP);
        win.CloseSelf();
    }

    private void OnClickFHDReliveBtn(ButtonModel btn)
    {
        GameFacade.QuestRelive(RESURGENCE_TYPE.FIXEDPOINT);
    }

    private void QuestBackMainCity()
    {
        GameFacade.QuestRelive(RESURGENCE_TYPE.MAPCITY);
    }

    private void SetReliveUI()
    {
        mAutoReliveRetimeWidget.gameObject.SetActive(isAutoRelive);
        mManualReliveWidget.gameObject.SetActive(!isAutoRelive);
    }

    private bool isAutoRelive { get { return mAutoReliveType > 0; } }
    private void SetAutoRelive()
    {
        SetAutoRetimeTxt();
        if (isExistAutoRetime)
        {
            StartAutoRetime();
        }
    }

    private void SetAutoRetimeTxt()
    {   
        if (isExistAutoRetime)
        {
            mAutoReliveLab.SetText(430007, new List<object>() { mAutoReliveTime });
        }
    }

    /// <summary>
    /// Runs once a second: shows the value, stops repeating once it is negative, then decrements.
    /// Starting at 3, it shows 3, 2, 1, 0, and at -1 the repeat is cancelled while the label keeps
    /// 0, because SetAutoRetimeTxt skips negatives.
    /// </summary>
    private void AutoRetime()
    {
        SetAutoRetimeTxt();
        if (!isExistAutoRetime)
        {
            EndAutoRetime();
        }
        mAutoReliveTime--;
    }

    private void StartAutoRetime()
    {
        InvokeRepeating("AutoRetime", 0.0f, 1.0f);
    }

    private void EndAutoRetime()
    {
        CancelInvoke("AutoRetime");
    }

    private void SetManualRelive()
    {
        backCityMapName = string.Empty;
        // The map name is resolved only for a positive id; otherwise the back-to-city button is
        // hidden, and Reposition closes the gaps left by hidden buttons.
        if (backCityMapId > 0)
        {
            MapModelBase l_m = Singleton<MapService>.instance.GetMap((int)backCityMapId);
            if (l_m != null)
            {
                if (l_m.nameText != null)
                {
                    backCityMapName = l_m.nameText.finalText;
                }
                mBackCityMapLab.SetText(430002, new List<object>() { backCityMapName });
            }
        }
        mBackCityMapBtn.gameObject.SetActive(backCityMapId > 0);
        mYDReliveBtn.gameObject.SetActive(isLocalRelive);
        mFixedReliveBtn.gameObject.SetActive(isFixedRelive);
        mBtnGrid.Reposition();
    }

    private void SetLocalGo()
    {
        // When relives remain, the count label shows and the coin cost is hidden; with none left,
        // the cost shows instead.
        SetGameObjectState(localGo, isLocalRelive);
        UIPropService.SetCoinConsumeAndHave(costCoin, null, mLocalCostItem, false, true);
        SetLabelData(localCountLab, new List<object>() { localReliveLeftCount });
        SetGameObjectState(costCoin, !isExistReliveTimes);
        SetGameObjectState(localCountLab, isExistReliveTimes);
    }

    private void onZoneObjectRelEvt(ZoneObject zoneObj)
    {
        // Only the player's own zone object closes the window; other objects are ignored.
        if (zoneObj != null)
        {
            if (zoneObj.isSelf)
            {
                CloseSelf();
            }
        }
    }
}
