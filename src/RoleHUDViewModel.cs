/*
 * Role HUD with an HP bar and floating numbers. On each datum change it first drops the old
 * actor's hurt, attribute and coin/exp handlers and its HP bar, then subscribes to the new actor
 * and zone object. Attribute changes either update HP only or re-pick the HP bar prefab for the
 * zone object. Hurt events check out the bar and spawn one number per flag. The bar comes from a
 * pool and goes back when its prefab changes or the HUD is destroyed.
 */
using UnityEngine;

public class RoleHUDViewModel : RoleHUDBaseViewModel
{
	public Transform hpParent;

	private RoleHUDHPView mHPViewPrefab;

	private RoleHUDHPView mHPViewInst;

	private int m2HPWidth;

	private bool isSelf;

	private bool isPet;

	private bool isSelfPet;

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// Skips returning objects to the pool while the app is quitting.
		if (App.appQuited)
		{
			return;
		}
		if (mHPViewInst != null)
		{
			mHPViewInst.CheckIn();
			mHPViewInst = null;
		}
		RecoverDatum(datum as ActorModel);
	}

	private void RecoverDatum(ActorModel am)
	{
		CheckOutNewHPView(null);
		if (am != null)
		{
			am.onBeHurtEvts -= OnBeHurtEvent;
		}
		if (zoneObject != null)
		{
			zoneObject.onDatumChangeEvts -= OnCharacterAttrDatumChange;
		}
		UILogicService.GetSilverCoinOrExpEvt -= OnGetSilverCoinOrExpEvt;
	}

	private void RefreshDatum(ActorModel am)
	{
		if (am != null)
		{
			// Removing before adding keeps a single subscription when the same actor is set again.
			actor.onBeHurtEvts -= OnBeHurtEvent;
			actor.onBeHurtEvts += OnBeHurtEvent;
			if (zoneObject != null)
			{
				zoneObject.onDatumChangeEvts -= OnCharacterAttrDatumChange;
				zoneObject.onDatumChangeEvts += OnCharacterAttrDatumChange;
				if (zoneObject.isSelf)
				{
					UILogicService.GetSilverCoinOrExpEvt -= OnGetSilverCoinOrExpEvt;
					UILogicService.GetSilverCoinOrExpEvt += OnGetSilverCoinOrExpEvt;
				}
			}
		}
		OnCharacterAttrDatumChange();
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		RecoverDatum(oldDatum as ActorModel);
		base.DoDatumChanged(oldDatum);
		RefreshDatum(datum as ActorModel);
	}

	private void OnCharacterAttrDatumChange()
	{
		// An HP-only change just updates the bar; everything below runs for other attribute
		// changes.
		if (zoneObject != null && zoneObject.isHPChanged)
		{
			if (mHPViewInst != null)
			{
				mHPViewInst.SetHPValue(zoneObject.curHp, zoneObject.maxHp);
			}
			return;
		}
		// The HUD stays hidden while the actor has no zone object.
		base.gameObject.SetActive(zoneObject != null);
		if (zoneObject != null)
		{
			isSelf = zoneObject.isSelf;
			isSelfPet = false;
			isPet = false;
			if (zoneObject.objType == 8)
			{
				isPet = true;
				if (zoneObject.ownerGuid == ZoneObjectService.selfUid)
				{
					isSelfPet = true;
				}
			}
			if (defHUDWin != null)
			{
				RoleHUDHPView hUDHPViewPrefab = defHUDWin.GetHUDHPViewPrefab(zoneObject);
				if (hUDHPViewPrefab != mHPViewPrefab)
				{
					CheckOutNewHPView(hUDHPViewPrefab);
				}
			}
		}
	}

	private void CheckOutNewHPView(RoleHUDHPView newPrefab)
	{
		// Keeps the bar visible across a prefab swap. A replacement is checked out at once if the
		// old bar was showing, or if the new prefab does not auto-show.
		bool flag = mHPViewInst != null && mHPViewInst.isActiveAndEnabled;
		if (mHPViewInst != null)
		{
			mHPViewInst.instPrefab = null;
			mHPViewInst.parentHud = null;
			mHPViewInst.CheckIn();
			mHPViewInst = null;
		}
		mHPViewPrefab = newPrefab;
		if (mHPViewPrefab != null && (flag || !mHPViewPrefab.isAutoShow))
		{
			CheckOutHPView();
		}
	}

	private void CheckOutHPView()
	{
		if (mHPViewInst == null && mHPViewPrefab != null)
		{
			mHPViewInst = UIService.CheckOut<RoleHUDHPView>(mHPViewPrefab.gameObject, hpParent);
			if (mHPViewInst != null)
			{
				// Bar width, reused as the sideways spread for damage numbers.
				m2HPWidth = mHPViewInst.widget.width;
				mHPViewInst.instPrefab = mHPViewPrefab.gameObject;
				mHPViewInst.SetHPValue(zoneObject.curHp, zoneObject.maxHp);
				mHPViewInst.parentHud = this;
				Reposition(true);
			}
		}
		SetGameObjectState(mHPViewInst, true);
	}

	private void OnBeHurtEvent(AttackedCmd cmd)
	{
		CheckOutHPView();
		if (rootTable != null)
		{
			rootTable.RepositionAll();
		}
		if (mHPViewInst != null)
		{
			mHPViewInst.SetHPValue(zoneObject.curHp, zoneObject.maxHp);
		}
		// Each flag adds its own number, so a miss that also carries damage shows both the miss
		// text and the damage.
		if (cmd.isDescHp && cmd.damage != 0)
		{
			ShowPiaoZi(HUDPiaoZiView.PiaoZiType.descHP, cmd.damage, m2HPWidth);
		}
		if (cmd.isAddHp && cmd.damage != 0)
		{
			ShowPiaoZi(HUDPiaoZiView.PiaoZiType.addHP, cmd.damage);
		}
		if (cmd.isBackHurt)
		{
			if (isSelf)
			{
				ShowPiaoZi(HUDPiaoZiView.PiaoZiType.reflect);
			}
			else
			{
				ShowPiaoZi(HUDPiaoZiView.PiaoZiType.reflect);
				if (cmd.damage != 0)
				{
					ShowPiaoZi(HUDPiaoZiView.PiaoZiType.descHP, cmd.damage, m2HPWidth);
				}
			}
		}
		if (cmd.isMiss)
		{
			ShowPiaoZi(HUDPiaoZiView.PiaoZiType.miss);
			if (cmd.damage != 0)
			{
				ShowPiaoZi(HUDPiaoZiView.PiaoZiType.descHP, cmd.damage, m2HPWidth);
			}
		}
		if (cmd.isFender)
		{
			ShowPiaoZi(HUDPiaoZiView.PiaoZiType.fender);
			if (cmd.damage != 0)
			{
				ShowPiaoZi(HUDPiaoZiView.PiaoZiType.descHP, cmd.damage, m2HPWidth);
			}
		}
		if (cmd.isCrit && cmd.damage != 0)
		{
			ShowPiaoZi(HUDPiaoZiView.PiaoZiType.crit, cmd.damage);
		}
	}

	private void OnGetSilverCoinOrExpEvt(ItemInfoModel item)
	{
		if (item == null)
		{
			return;
		}
		// Only the local player's HUD shows exp and silver gains.
		if (zoneObject != null && zoneObject.isSelf)
		{
			if (item.itemId.Equals(Formula.FMA_SPECIAL_ITEM_EXP))
			{
				ShowPiaoZi(HUDPiaoZiView.PiaoZiType.exp, item.itemCount);
			}
			else if (item.itemId.Equals(Formula.FMA_SPECIAL_ITEM_YINBI))
			{
				ShowPiaoZi(HUDPiaoZiView.PiaoZiType.coin, item.itemCount);
			}
		}
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		SetGameObjectState(hpParent, LocalDataService.gGameModelSetting.showHP);
	}
}
