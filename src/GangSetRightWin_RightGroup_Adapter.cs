/*
 * Supplies the permission group rows of the rights window and carries the current title, its title
 * config and the selected member, which permission rows read back. The group config set is filled
 * in Awake if empty. SetParam updates this shared state and then refreshes the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangSetRightWin_RightGroup_Adapter : AdapterBase
{
    private int title;

    /// <summary>
    /// 当前选中的成员
    /// </summary>
    public PlayerGangMemberModel member { get; private set; }
    public PlayerGangTitleCfgModel titleCfg { get; private set; }

    private List<PlayerGangRightGroupCfgModel> list;

    protected override void Awake()
    {
        base.Awake();
        this.list = SetService.gPlayerGangRightGroupCfgModelSet.models;
        if (this.list == null || this.list.Count == 0)
        {
            SetService.FillAllPlayerGangRightGroupCfgModel(SetService.gPlayerGangRightGroupCfgModelSet);
            this.list = SetService.gPlayerGangRightGroupCfgModelSet.models;
        }
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (this.list != null)
        {
            this.liteData = this.list.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            this.liteData = null;
        }
    }

    public void SetParam(int title, PlayerGangMemberModel member)
    {
        this.title = title;
        this.member = member;
        // Recomputed on each call so rows see the config for the new title rather than the
        // previous one.
        this.titleCfg = SetService.FindElseCreatePlayerGangTitleCfgModel(this.title, this.title);
        this.Refresh();
    }
}
