/*
 * Holds a buff config row keyed by int; SetByNetData ignores null input and copies the valid time
 * and add time only when the packet carries a valid time.
 */
using System;
using UnityEngine;

[InstModel("conf_cli_buff_buff", typeof(int), true)]
public class PlayerBuffModel : ModelBase
{
    [ModelField("effect_type")]
    public int effectType = 0;

    public DateTime validDateTime;
    public long vaildTime;
    public long createTime;
    public PlayerBuffModel() : base() { }
      
    public  void SetByNetData(GameSprotoType.buffply data)
    {
        if (data == null) return;
        if (data.HasVaild_time)
        {
            vaildTime = data.vaild_time;
            createTime = data.add_time;
        }
    }
} 
