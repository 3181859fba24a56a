using UnityEngine;
using System;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang skill type cfg model.
/// </summary>
[CSVModel("conf_cli_league_skill_type")]
public class PlayerGangSkillTypeCfgModel : ModelBase
{
    /// <summary>
    /// Display slot flag; 1 marks the first item, 2 the last, and any other value is neither.
    /// </summary>
    [ModelField("show_pos")]
    public int showPos;

    /// <summary>
    /// 是否第一项
    /// </summary>
    /// <value><c>true</c> if this instance is first; otherwise, <c>false</c>.</value>
    public bool isFirst { get; private set; }

    /// <summary>
    /// 是否最后一项
    /// </summary>
    /// <value><c>true</c> if this instance is end; otherwise, <c>false</c>.</value>
    public bool isEnd { get; private set; }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Computed once on load, so later changes to showPos are not reflected.
        this.isFirst = this.showPos.Equals(1);
        this.isEnd = this.showPos.Equals(2);
    }
}
