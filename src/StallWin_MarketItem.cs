/*
 * A market list cell showing the current price with its currency icon and a sold-out marker. When
 * the current price differs from the original, it also shows an arrow and the percentage change,
 * red for rises and green for falls. Clicks go to the parent window's OnMarketItemClicked.
 */
using UnityEngine;

public class StallWin_MarketItem : UIViewModelBase
{
	public static string redArrow = "shangshengjiantou_08";
	public static string greenArrow = "xiajiangjiantou_08";

	public Package_PropItem item;
	public UISprite priceIcon;
	public LabelModel price;
	public UISprite arrow;
	public LabelModel twistingLbl;
	public GameObject SoldOut;
	public UIToggle toggle;

	protected override void DoUpdateView()
	{
		PlayerMarketItemModel data = this.datumAs<PlayerMarketItemModel>();
		if(data == null)
		{
			Debug.Log("商城道具数据不存在！");
			return;
		}
		// When replace is set, the toggle is reset to off before the cell is filled.
		if(replace == true)
		{
			InitToggle();
        }

		item.UpdatePropName();
        priceIcon.spriteName = data.currency.icon;
		price.SetTextByStr(data.curPrice.ToString());

		bool drop = data.curPrice != data.oriPrice;

		NGUITools.SetActive(SoldOut, data.isSoldOut);

		NGUITools.SetActive(arrow.gameObject, drop);
		NGUITools.SetActive(twistingLbl.gameObject, drop);

		if(drop == true)
		{
			arrow.spriteName = data.curPrice > data.oriPrice ? redArrow : greenArrow;
            // The difference is taken as an absolute value against oriPrice. For example, 120
            // against 100 gives diff 20, a red arrow, and the label GetPercentage(20, 100).
            int diff = data.curPrice > data.oriPrice ? data.curPrice - data.oriPrice:data.oriPrice - data.curPrice;
            int oriPrice = data.oriPrice;
            twistingLbl.SetTextByStr(string.Format("{0}%", MathHelper.GetPercentage(diff, oriPrice)));
            twistingLbl.label.color = data.curPrice > data.oriPrice ? Color.red : Color.green;
		}
	}

	protected override void OnClick ()
	{
		NotifyParentWin("OnMarketItemClicked", this);
	}

	public void InitToggle()
	{
		if(toggle!=null)
		{
			toggle.Set(false);
		}
	}
}
