/// <summary>
/// Shows how many of item itemId the player owns in coinPanel, on Awake.
/// </summary>
public class CommonHaveCoinView : UnityEngine.MonoBehaviour 
{
	public int itemId;
	
	public CoinPanel coinPanel;
	
	void Awake()
	{
		ItemInfoModel infoMod = new ItemInfoModel(itemId);
		UIPropService.SetCoinHave(coinPanel, infoMod);
	}
}
