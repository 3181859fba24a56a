/*
 * One row of the tower power table: a rate range from rate_min to rate_max with a hex colour and a
 * message id.
 */
using UnityEngine;

[CSVModel("conf_cli_tower_power")]
public class TowerPowerModel : LiteModelBase
{
    #region Fields
    [ModelField("rate_min")]
    public int rateMin = 0;

    [ModelField("rate_max")]
    public int rateMax = 0;

    [ModelField("col")]
    public string hexColor = string.Empty;

    [ModelField("message_id")]
    public int messageId = 0;
    #endregion

}
