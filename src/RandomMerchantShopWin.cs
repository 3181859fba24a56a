/// <summary>
/// Window whose OnOpen asks its shop view, when set, to reload items.
/// </summary>
public class RandomMerchantShopWin : WindowModel
{
    public RandomMerchantShopView view;
    
    private void OnOpen()
    {
        if(view != null)
            view.OnRefreshEvt();
    }
}
