/*
 * Booth row whose unlock cost string is parsed into item entries on first read.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_market_stall_booth")]
public class MarketStallboothCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int id = 0;
    
    [ModelField("unlock_consume")]
    public string unlockConsumeStr;
    private List<ItemInfoModel> mUnlockConsume;
    public List<ItemInfoModel> unlockConsume
    {
        get
        {
            // Parsed only once. If parsing leaves the list null, the string is parsed again on the
            // next read.
            if (mUnlockConsume == null)
            {
                MathHelper.ParseItemStr(unlockConsumeStr, out mUnlockConsume);
            }
            
            return mUnlockConsume;
        }
    }
}
