/*
 * Renders one row of the buy list from either a ShopItemModel in datum or a
 * RandomMerchantItemModel in liteDatum. It fills the name, limit count, original and final price
 * panels, discount label, sold-out icon and badges. Awake attaches or reuses a Package_PropItem
 * and sets its tip operation and collider from itemOperation. The two update methods then give
 * that icon either the buy item or only the item config, based on the same setting. Clicks pass
 * whichever datum is set to the owning fragment by message name.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 商城购买页面item项
/// </summary>
public class BuyPageShopItem : WrapContentItemView
{

	public UIWidget itemWidget;
	public LabelModel nameLab;
	public LabelModel canBuyNumLab;
	public LabelModel countLab;
	public LabelModel canBuyMinVipLevel;
	public CoinPanel oldPricePanel;
	public CoinPanel newPricePanel;
	public UISprite newItem;
	public UISprite saleItem;
	public LabelModel offLab;
	public UISprite soldOutIcon;
	//item的行为
	public UIPropService.PROP_SHOW_OPERATION itemOperation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE;
	//item对象
	public Package_PropItem mItem = null;
	//是否需要弹出tips的属性请求
	private bool needTips()
	{
		// A non-default itemOperation asks for tips, so the icon gets the full buy item and a
		// working collider; otherwise it gets only the config.
		return itemOperation != UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE;
	}
	protected override void Awake()
	{
		base.Awake();
		if (mItem == null)
		{
			var gp = UILoadPrefabService.LoadPropItem();
			if (gp != null)
			{
				// The prop prefab is created under itemWidget only when no mItem exists yet, so a
				// reused view keeps its icon.
				mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject,gp);
			}
		}
		if (needTips())
		{
			mItem.SetPropShowOpeation = itemOperation;
			if (mItem.GetComponent<BoxCollider>() != null)
			{
				mItem.GetComponent<BoxCollider>().enabled = true;
			}
		}//补充没填写数据的默认处理
		else
		{
			// With no operation set, the icon falls back to package tips and its collider is
			// turned off, so the icon itself takes no clicks.
			mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS;
			//走到这可能认为上面保留item对象后（重复使用），在已经不需要点击而没因此设置Collider.enabled为false
			if (mItem.GetComponent<BoxCollider>() != null)
			{
				mItem.GetComponent<BoxCollider>().enabled = false;
			}
		}
	}
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		// The full shop model wins; liteDatum is read only when datum is not a ShopItemModel.
		var model = this.datumAs<ShopItemModel>();
		if (model != null)
		{
			OnDatumUpdate(model);
		}
		else
		{
			var model2 = this.liteDatumAs<RandomMerchantItemModel>();
			if (model2 != null)
			{
				OnLiteDatumUpdate(model2);
			}
		}
	}
	protected override void OnClick ()
	{
		base.OnClick();//触发点击事件
		// datum is checked before liteDatum, the same order DoUpdateView uses to pick a model.
		if (datum != null)
		{
			NotifyFragment("OnClickShopBuyItem", datum);
		}
		else if (liteDatum != null)
		{
			NotifyFragment("OnClickRandomShopBuyItem", liteDatum);
		}
	}

	void OnDatumUpdate(ShopItemModel data)
	{
		#region 放入数据
		if (needTips())
		{
			mItem.datum = data.buyItem;
		}
		else
		{
			mItem.liteDatum = data.itemCfg;
		}
		
		#endregion
		if(data.itemCfg != null)
		{
			nameLab.SetText (data.itemCfg.nameText);
			nameLab.SetColor(UIPropService.GetColorByQua(data.itemCfg.quality));
		}

		// The limit label shows only for limited items. For items in the VIP shop zone it also
		// needs the player's VIP level to reach canBuyMinVipLevel; for example, a minimum of 5 and
		// a player level of 3 hides it.
		SetGameObjectState(canBuyNumLab, data.isBan && (!data.shopZones.Contains(Formula.FMA_VIP_SHOP_ID)
		                                                || (data.shopZones.Contains(Formula.FMA_VIP_SHOP_ID)
		                                                    && (data.canBuyMinVipLevel
		                                                        <= ZoneObjectService.selfVipLevel))));

		if (data.isBan && canBuyNumLab != null)
		{
			int count = data.canBuyCount;
			SetLabelData(canBuyNumLab,new List<object>{count});
		
			// A remaining count above zero uses the first text colour; zero or below uses the
			// second.
			if(count > 0)
			{
				canBuyNumLab.SetTextModelColor1();
			}
			else
			{
				canBuyNumLab.SetTextModelColor2();
            }
        }

        if (oldPricePanel != null)
        {
            // The original price panel shows for either a flat or a percent discount, next to
            // FinalPrice in newPricePanel.
            SetGameObjectState(oldPricePanel, (data.hasDiscount || data.IsPercentDiscount));
            if (data.hasDiscount || data.IsPercentDiscount)
            {
                // A missing consumeItem gives currency id 0.
                ContainerItem item = new ContainerItem
                {
                    id = (data.consumeItem != null) ? data.consumeItem.cfgId : 0,
                    consumeCount = data.oriPrice
                };
                oldPricePanel.liteDatum = item;
            }
        }
        if (newPricePanel != null)
        {
            ContainerItem item = new ContainerItem
            {
                id = (data.consumeItem != null) ? data.consumeItem.cfgId : 0,
                consumeCount = data.FinalPrice
            };

            newPricePanel.liteDatum = item;
        }
        if (data.hasDiscount)
        {
            // discount is split into tens and units digits for the label; for example, 85 gives i
            // = 8 and d = 5.
            int i = data.discount / 10;
            int d = data.discount % 10;
            SetLabelData(offLab, new List<object> { i, d });
        }
			
        if(soldOutIcon != null)
        {
            // The row counts as sold out when either the item limit (banType) or the serve limit
            // (serveBanType) is active and its count is zero or below.
            if ((data.banType!= 0 && data.canBuyCount <= 0) || (data.serveBanType != 0 && data.serveCanbuyCount <= 0))
            {
                // For a VIP-zone item below the required level, the icon is neither shown nor
                // hidden and keeps its previous state.
                if (!data.shopZones.Contains(Formula.FMA_VIP_SHOP_ID) || (data.shopZones.Contains(Formula.FMA_VIP_SHOP_ID) && (ZoneObjectService.selfVipLevel >=data.canBuyMinVipLevel)))
                {
                    SetGameObjectState(soldOutIcon,true);
                }
            }
            else
            {
                SetGameObjectState(soldOutIcon,false);
            }
        }

		SetLabelData(canBuyMinVipLevel,new List<object>{data.canBuyMinVipLevel});

		// The quantity badge shows only for stacks larger than one.
		SetGameObjectState(countLab,data.itemCount > 1);
		SetLabelData(countLab,data.itemCount.ToString());
        SetGameObjectState(offLab,data.hasDiscount);
		SetGameObjectState(newItem,data.isNew);
		// The new badge takes precedence over the sale badge.
		SetGameObjectState(saleItem,(!data.isNew) && (data.isSale));
		SetGameObjectState(canBuyMinVipLevel, data.isReachCanBuyMinVipLevel);
	}


	void OnLiteDatumUpdate(RandomMerchantItemModel data)
	{
		#region 放入数据
		if (needTips())
		{
			mItem.datum = data.buyItem;
		}
		else
		{
			mItem.liteDatum = data.itemCfg;
		}

		#endregion
		if (data.itemCfg != null)
		{
			nameLab.SetText (data.itemCfg.nameText);
			nameLab.SetColor(UIPropService.GetColorByQua(data.itemCfg.quality));
		}

		// Random merchant items show the limit label whenever they are limited, with no VIP zone
		// check.
		SetGameObjectState(canBuyNumLab, data.isBan);

		if (data.isBan && canBuyNumLab != null)
		{
			int count = data.canBuyCount;
			SetLabelData(canBuyNumLab,new List<object>{count});

			if(count > 0)
			{
				canBuyNumLab.SetTextModelColor1();
			}
			else
			{
				canBuyNumLab.SetTextModelColor2();
			}
		}

		if (oldPricePanel != null)
		{
			SetGameObjectState(oldPricePanel, (data.hasDiscount || data.IsPercentDiscount));
			if (data.hasDiscount || data.IsPercentDiscount)
			{
				ContainerItem item = new ContainerItem
				{
					id = (data.consumeItem != null)? data.consumeItem.cfgId:0,
					consumeCount = data.oriPrice
				};

				oldPricePanel.liteDatum = item;
			}
		}
		if (newPricePanel != null)
		{
			ContainerItem item = new ContainerItem
			{
				id = (data.consumeItem != null)? data.consumeItem.cfgId:0,
				consumeCount = data.FinalPrice
			};

			newPricePanel.liteDatum = item;
		}
		if (data.hasDiscount) {
			int i = data.discount/10;
			int d = data.discount%10;

			SetLabelData(offLab,new List<object>{i,d});
		}

		if(soldOutIcon != null)
		{
            // This is the same sold-out rule without the VIP condition, so the icon is set one way
            // or the other every time.
            if ((data.banType != 0 && data.canBuyCount <= 0) || (data.serveBanType != 0 && data.serveCanbuyCount <= 0))
            {
                SetGameObjectState(soldOutIcon,true);
            }
            else
            {
            	SetGameObjectState(soldOutIcon,false);
            }
		}

		SetGameObjectState(countLab, data.itemCount > 1);
		SetLabelData(countLab, data.itemCount.ToString());
		SetGameObjectState(offLab, data.hasDiscount);
		SetGameObjectState(newItem, data.isNew);
		// Here the sale badge follows hasDiscount rather than isSale, and the VIP level label is
		// always hidden.
		SetGameObjectState(saleItem, data.hasDiscount);
		SetGameObjectState(canBuyMinVipLevel, false);
	}

}
