/*
 * Renders one 1v1 history row: an alternating background, a win or loss marker with the rank, the
 * opponent's head icon, name, level and bracketed gang, and a relative time. A fanJi record swaps
 * to the layout holding both the time and a button. Clicking the icon opens the player's info
 * menu. The fanJi handler sends a challenge and, on response, closes two windows.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleField1V1RecordWin_Item : WrapContentItemView
{
    public UISprite bg;
    public GameObject goWin;
    public GameObject goFailed;
    public GameObject[] goRanks;
    public LabelModel lblWinCnt;
    public LabelModel lblFaieldCnt;

    public bool bigIcon = false;
    public UISprite playerIcon;
    public LabelModel playerName;
    public LabelModel playerGang;
    public LabelModel playerLvl;

    public GameObject goTime;
    public GameObject goTimeAndFanJi;
    public LabelModel lblTime;
    public LabelModel lblTimeWithFanJi;
    public LabelModel lblFanJiBtn;
    /// <summary>
    /// Wrapped around the gang text, so the defaults turn a gang name G into "&lt;G&gt;".
    /// </summary>
    public string gangPrefix = "<";
    public string gangSuffix = ">";

    /// <summary>
    /// Reused for the time parameters on every update and cleared before each use.
    /// </summary>
    private List<object> mParams = new List<object>();

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The background shows only on odd memId, so rows alternate.
        SetGameObjectState(bg, memId % 2 == 0 ? false : true);

        Pvp1v1HistroyModel data = this.liteDatumAs<Pvp1v1HistroyModel>();
        if (data == null)
        {
            return;
        }
        SetGameObjectState(goWin, data.isWin);
        SetGameObjectState(goFailed, !data.isWin);
        // Rank objects are hidden when rank is 0.
        SetGameObjectsState(goRanks, data.rank != 0);
        // The rank goes into whichever count label matches the outcome.
        LabelModel label = data.isWin ? lblWinCnt : lblFaieldCnt;
        SetLabelData(label, new List<object>
        {
            data.rank.ToString(),
        });

        PlayerHeadIconModel pHC = ZoneObjectService.GetHeadIconByCfgId(data.headIconId);
        if (playerIcon != null)
        {
            SetSprite(playerIcon, pHC != null ? pHC.GetIconBySize(false) : string.Empty);
        }
        SetLabelData(playerName, data.playerName);
        SetLabelData(playerLvl, data.playerLevel.ToString());
        // An empty or null gang falls back to text 270809 before wrapping.
        string gang = string.IsNullOrEmpty(data.playerGang) ? TextService.GetTextModelFinalText(270809) : data.playerGang;
        gang = string.Format("{0}{1}{2}", gangPrefix, gang, gangSuffix);
        SetLabelData(playerGang, gang);
        bool isFanJi = data.fanJi;
        SetLabelData(lblFanJiBtn, new List<object>
        {});
        SetGameObjectState(goTime, !isFanJi);
        SetGameObjectState(goTimeAndFanJi, isFanJi);
        LabelModel timeLabel = isFanJi ? lblTimeWithFanJi : lblTime;
        // Elapsed time since the record; the largest whole unit wins. 30 hours gives 1 with text
        // 270805, 90 minutes gives 1 with 270806, and anything under an hour uses minutes with
        // 270807.
        var timeSpan = TimerService.Now - data.dateTime;
        double totalDays = timeSpan.TotalDays;
        double totalHours = timeSpan.TotalHours;
        mParams.Clear();
        if (totalDays >= 1)
        {
            mParams.Add((int)totalDays);
            SetLabelData(timeLabel, 270805, mParams);
        }
        else if (totalHours >= 1)
        {
            mParams.Add((int)totalHours);
            SetLabelData(timeLabel, 270806, mParams);
        }
        else
        {
            // Adding 0.5 before the int cast rounds to the nearest minute: 2.6 becomes 3.1, then
            // 3.
            double totalMinutes = timeSpan.TotalMinutes + 0.5;
            mParams.Add((int)totalMinutes);
            SetLabelData(timeLabel, 270807, mParams);
        }
    }

    void OnClickPlayerIcon()
    {
        Pvp1v1HistroyModel data = this.liteDatumAs<Pvp1v1HistroyModel>();
        if (data == null)
        {
            return;
        }
        // Opens the opponent's info and menu window, pivoted right and anchored at the head icon.
        UIDefWinService.OpenTargetLiteInfoAndMenuWin(data.playerUid, classify, UIWidget.Pivot.Right, playerIcon.gameObject, false);
    }

    void OnClickFanJiEvt()
    {
        Pvp1v1HistroyModel data = this.liteDatumAs<Pvp1v1HistroyModel>();
        if (data == null)
        {
            return;
        }
        BattleFieldService.instance.QuestChallenge(data.playerUid,
           (Sproto.SprotoTypeBase rsp) =>
           {
               // The response callback closes window 9190011 if it is open, then asks the parent
               // window to close itself. The response content is not inspected.
               WindowModel windowModel = UIService.FindWindow(9190011);
               if (windowModel != null)
               {
                   windowModel.CloseSelf();
               }

               NotifyParentWin("CloseSelf");
           });
    }
}
