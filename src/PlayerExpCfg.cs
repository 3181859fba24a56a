/*
 * Holds one experience table row: its exp value, an extra type and amount, and a pet box unlock
 * count.
 */
using UnityEngine;

[CSVModel("conf_cli_player_exp")]
public class PlayerExpCfg : LiteModelBase 
{

    [ModelField("id")]
    public int id;

    [ModelField("exp")]
    public int exp;

    [ModelField("extra_type")]
    public int extraType;

    [ModelField("extra")]
    public int extra;

    [ModelField("unlock_petbox_count")]
    public int unlockPetBoxCount;
}
