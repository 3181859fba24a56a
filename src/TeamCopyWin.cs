/*
 * Lists the team copies offered by one NPC for the chosen difficulty tab, with the remaining
 * copy-times shown beside them. OnOpen reads the NPC id from the intent and opens the hard tab
 * when the player has a group, otherwise the normal tab. Each tab handler sets the difficulty and
 * rebuilds the list, the wrap view and the times label in that order.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamCopyWin : WindowModel
{
    public WrapContentListView wrap;
    public LabelModel countdownNumLab;
    public ToggleModel NormalToggle;
    public ToggleModel HardToggle;

    public SampleCopyWinTeamTipView GSampleCopyWinTeamTipView;

    private int npcId;

    private List<TeamCopyModel> teamCopyList = new List<TeamCopyModel>();

    public UIViewModelBase targetUI;

    /// <summary>
    /// 1 means the normal tab and 2 the hard tab; the value is passed to GetAllTeamCopyByNpcId.
    /// </summary>
    int defaultdiffcult = 1;

    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateTimes;
        SetGSampleCopyWinTeamTipView(false);
    }

    void OnOpen()
    {
        // Without an argument npcId stays 0; a value that cannot be parsed also falls back to 0.
        if (!string.IsNullOrEmpty(intent.cmdArgs1))
        {
            npcId = CustConvert.CastTo<int>(intent.cmdArgs1, 0);
        }

        if (GroupService.instance.myGroup != null)
        {
            defaultdiffcult = 2;
            OnHardCopyToggle();
        }
        else
        {
            defaultdiffcult = 1;
            OnNormalCopyToggle();
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateTimes;
    }

    void ClickToggle()
    {
        UpdateTeamCopylist();
        UpdateWrap();
        UpdateTimes();
    }

    public void OnNormalCopyToggle()
    {
        // Missing toggles leave the difficulty and the list unchanged.
        if (NormalToggle != null)
        {
            NormalToggle.value = true;

            defaultdiffcult = 1;
            ClickToggle();
        }
    }

    public void OnHardCopyToggle()
    {
        if (HardToggle != null)
        {
            HardToggle.value = true;
            defaultdiffcult = 2;
            ClickToggle();
        }
    }

    public void SetGSampleCopyWinTeamTipView(bool enable)
    {
        // Called from Awake, so the tip view starts hidden.
        GSampleCopyWinTeamTipView.gameObject.SetActive(enable);
    }

    void UpdateTeamCopylist()
    {
        teamCopyList.Clear();
        // The list is fetched with the selected difficulty tab as its second argument.
        teamCopyList.AddRange(TeamCopyService.instance.GetAllTeamCopyByNpcId(npcId, defaultdiffcult));
    }

    void UpdateWrap()
    {
        wrap.SetDataAndBackTop(teamCopyList.ConvertAll(x => (ModelBase) x), true);
    }

    /// <summary>
    /// Takes the last copy in list order whose easy map the player's level allows, and stores its
    /// row view in targetUI. For example, need levels 10, 30 and 50 at level 35 select the copy
    /// needing 30.
    /// </summary>
    void SelToMaxItem()
    {
        var list = teamCopyList.FindAll((x) => { return x.map_easy.need_level <= ZoneObjectService.selfLevel; });
        if (list != null && list.Count > 0)
        {
            targetUI = UIService.GetViewModelByDatumCfgId(wrap, list[list.Count - 1].cfgId);
        }
    }

    void UpdateTimes()
    {
        var count = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_COPY_TIMES, 
            itemBindType.all, true);

        countdownNumLab.SetTextByStr(count.ToString());
    }
}
