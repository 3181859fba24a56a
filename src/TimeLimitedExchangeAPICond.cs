/// <summary>
/// Operation entry of the limited-time item exchange.
/// </summary>
public class TimeLimitedExchangeAPICond : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        // Flags the entry until the player has opened it once.
        return model != null && model.belongActivity.Equals(Formula.FMA_BUSINESS_SHOP_EXCHANGE) && !model.clicked;
    }
}
