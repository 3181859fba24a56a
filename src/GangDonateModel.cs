/// <summary>
/// Config row for a gang donation: shop id, money added and message id.
/// </summary>
[CSVModel("conf_cli_league_supply")]
public class GangDonateModel : ModelBase
{
    [ModelField("special_shop_id")]
    public int specialShopId;

    [ModelField("add_money")]
    public int addMoney;

    [ModelField("message_id")]
    public int messageId;
}
