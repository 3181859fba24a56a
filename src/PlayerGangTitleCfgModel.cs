/*
 * Config row for a gang title. After loading, it resolves its permanent right ids into right
 * configs and parses its adjustable rights with their default on or off state. isHaveRight matches
 * on the right type of the permanent rights, and the member permission checks call it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang title cfg model.
/// </summary>
[CSVModel("conf_cli_league_title")]
public class PlayerGangTitleCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("name")]
    public int nameId;
    [TextField("nameId")]
    public TextModel nameTxt;
    [ModelField("title")]
    public int title;
    [ModelField("title_count")]
    public int titleCount;
    [ModelField("forever_right_list")]
    public string foreverRightListStr;
    /// <summary>
    /// 永久拥有权限id集合
    /// </summary>
    /// <value>The forever right list.</value>
    public List<int> foreverRightList { get; private set; }
    /// <summary>
    /// 永久拥有权限cfg集合
    /// </summary>
    public List<PlayerGangRightCfgModel> foreverRightCfgList = new List<PlayerGangRightCfgModel>();
    [ModelField("set_right_list")]
    public string setRightListStr;
    /// <summary>
    /// 可修改权限初始化开启情况集合
    /// </summary>
    private List<int> mSetRightDefaultOpenList;
    /// <summary>
    /// 可修改权限初始化开启情况集合
    /// </summary>
    public Dictionary<int, bool> setRightDic = new Dictionary<int, bool>();
    /// <summary>
    /// 职务操作指令id
    /// </summary>
    [ModelField("operation_pop_cmd_id")]
    public int oprationPopCmdId;
    /// <summary>
    /// 弹劾需要投票数
    /// </summary>
    [ModelField("votes")]
    public int impeachVotes;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // A ';'-separated id list, such as '11;12', with each id resolved to its right config row.
        this.foreverRightList = MathHelper.ParseNumList(foreverRightListStr, ';');
        // Cleared first so a repeated load does not append duplicates.
        this.foreverRightCfgList.Clear();
        if (this.foreverRightList != null)
        {
            for (int i = 0; i < this.foreverRightList.Count; i++)
            {
                var rightCfg = SetService.FindElseCreatePlayerGangRightCfgModel(this.foreverRightList[i], this.foreverRightList[i]);
                this.foreverRightCfgList.Add(rightCfg);
            }
        }

        this.setRightDic.Clear();
        // Entries are 'rightId:flag' and the flag goes through SwitchIntToBool. Entries with fewer
        // than two numbers are skipped, and a repeated rightId keeps its last flag.
        List<string> setList = MathHelper.ParseStringList(setRightListStr, ';');
        if (setList != null)
        {
            for (int j = 0; j < setList.Count; j++)
            {
                List<int> setItem = MathHelper.ParseNumList(setList[j], ':');
                if (setItem != null && setItem.Count >= 2)
                {
                    int rightId = setItem[0];
                    bool isOpen = MathHelper.SwitchIntToBool(setItem[1]);
                    if (this.setRightDic.ContainsKey(rightId))
                        this.setRightDic[rightId] = isOpen;
                    else
                        this.setRightDic.Add(rightId, isOpen);
                }
            }
        }
    }
    /// <summary>
    /// 可修改权限初始化开启情况集合
    /// </summary>
    public List<int> SetRightDefaultOpenList
    {
        get
        {
            // Built once from the setRightDic entries whose value is true, then cached. A read
            // before DoCfgLoaded therefore caches an empty list, and a later reload does not
            // refresh it.
            if (this.mSetRightDefaultOpenList == null)
            {
                this.mSetRightDefaultOpenList = new List<int>();
                foreach (var item in this.setRightDic)
                    if (item.Value)
                        this.mSetRightDefaultOpenList.Add(item.Key);
            }

            return this.mSetRightDefaultOpenList;
        }
    }
    /// <summary>
    /// 是否拥有该权限
    /// </summary>
    public bool isHaveRight(int rightType)
    {
        // Compares right types, not ids, so any permanent right row of the given type counts.
        return this.foreverRightCfgList.Exists(x => { return x.rightType.Equals(rightType); });
    }
}
