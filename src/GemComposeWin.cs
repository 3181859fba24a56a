/*
 * Window for composing a gem into its next level. The gem list reports a clicked gem through
 * OnClickGemItem, which stores it as liteDatum. DoUpdateView shows either the next-level gem with
 * its consume list or, if the gem cannot compose further, the gem itself in the max panel. The
 * compose buttons run CheckCompose, send the request, disable both buttons and set mOrdFlag.
 * ComposeSucc re-enables them one second after a pop hint and ComposeFail does so at once.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class GemComposeWin : WindowModel {

	public GemComposeWin_GemListAdapterBoard mGemListAdapterBoard;
	public UIWidget mComposeGemTitleWidget;
	public LabelModel mComposeGemNameLab;
	public UIWidget mComposeItemWidget;
	public UIWidget mConsumeTitleWidget;
	public ConsumeAdapterBoard mConsumeAdapter;
	public ButtonModel mComposeAllBtn;
	public ButtonModel mComposeOnceBtn;
	public UIWidget mComposeWidget;
	public LabelModel mMaxGemNameLab;
	public UIWidget mMaxGemItemWidget;
	public UIWidget mMaxWidget;

	private Package_PropItem mComposeItem;
	private Package_PropItem mMaxItem;

	public UIEffectModel mMaterialEffect;
	public UIEffectModel mProuductEffect;

	private bool mOrdFlag = false;
	/// <summary>
	/// True only while the shown gem can compose and has a non-empty upgradeConsume; gates the
	/// material effect on a gem click.
	/// </summary>
	private bool hasMaterial = false;

	protected override void Awake () {
		base.Awake ();
		var propItemPrefab = UILoadPrefabService.LoadPropItem ();
		if (propItemPrefab != null) {
			mComposeItem = UIService.AddObject<Package_PropItem> (mComposeItemWidget.gameObject, propItemPrefab);
			mComposeItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE;	
			mMaxItem = UIService.AddObject<Package_PropItem> (mMaxGemItemWidget.gameObject, propItemPrefab);
			mMaxItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE;	
		}
		// Subscribed here and removed in DoOnDestroy, so compose responses reach only a live
		// window.
		EventService.GSResponseEvents.OnStoneComposeResponseEvt += ComposeSucc;
		EventService.GSResponseEvents.OnStoneComposeErrorEvt += ComposeFail;
	}

	protected override void DoOnDestroy () {
		base.DoOnDestroy ();
		EventService.GSResponseEvents.OnStoneComposeResponseEvt -= ComposeSucc;
		EventService.GSResponseEvents.OnStoneComposeErrorEvt -= ComposeFail;
	}

	private void OnOpen(){
	}

	protected override void Start () {
		base.Start ();
		mGemListAdapterBoard.Refresh ();
	}

	protected override void DoUpdateView () {
		base.DoUpdateView();
		hasMaterial = false;
		// With no gem selected both titles hide, the compose panel shows an empty item and the max
		// panel hides.
		bool flag = liteDatum != null;
		mComposeGemTitleWidget.gameObject.SetActive(flag);
		mConsumeTitleWidget.gameObject.SetActive(flag);
		if(liteDatum!=null){
			PlayerGemStoneModel originalGem = CustConvert.CastTo<PlayerGemStoneModel>(liteDatumAs<ItemInfoModel>().item);
			if(originalGem!=null){
				mComposeWidget.gameObject.SetActive(originalGem.isCanCompose);
				mMaxWidget.gameObject.SetActive(!originalGem.isCanCompose);
				if(originalGem.isCanCompose){
					// nextLevelId resolves to the configuration of the gem that composing
					// produces.
					ItemModelBase nextGemCfg = ItemService.FindElseCreateItemCfg(originalGem.nextLevelId);
					if(nextGemCfg!=null){
						mComposeGemNameLab.SetTextByStr(nextGemCfg.nameText!=null?nextGemCfg.nameText.finalText:String.Empty);
						mComposeItem.datum = nextGemCfg;
					}
					if(originalGem.upgradeConsume!=null && originalGem.upgradeConsume.Count>0){
						mConsumeAdapter.SetParam(originalGem.upgradeConsume);
						hasMaterial = true;
					}else{
						mConsumeAdapter.SetParam(null);
					}
				}else{
					mMaxGemNameLab.SetText(originalGem.nameText);
					mMaxItem.datum = originalGem;
				}
			}
		}else{
			mComposeWidget.gameObject.SetActive(true);
			mComposeItem.datum = null;
			mMaxWidget.gameObject.SetActive(false);
			mMaxItem.datum = null;
		}
	}

	private void SetBtnState(bool state){
		mComposeOnceBtn.SetBoxCllider (state);
		mComposeAllBtn.SetBoxCllider (state);
	}

	private void OnClickGemItem(ItemInfoModel item){
		liteDatum = item;
		if (hasMaterial && mMaterialEffect != null && !mOrdFlag) {
			mMaterialEffect.gameObject.SetActive(true);
		}
		// mOrdFlag suppresses the material effect for one click after a compose request, then
		// clears.
		if(mOrdFlag){
			mOrdFlag = false;
		}
	}

	private void OnClickComposeOnceBtn(ButtonModel btn){
		PlayerGemStoneModel gem = null;
		ItemInfoModel itemInfo = liteDatumAs<ItemInfoModel>();
		if(itemInfo!=null && itemInfo.item!=null){
			gem = CustConvert.CastTo<PlayerGemStoneModel>(itemInfo.item);	
		}
		if(gem!=null){
			OperationResult result = gem.CheckCompose();
			if(result.success){
				// Buttons stay disabled until ComposeSucc or ComposeFail re-enables them, so only
				// one request is outstanding.
				gem.SendComposeGemOnce();
				mOrdFlag = true;
				SetBtnState(false);
			}else{
				UILogicService.ShowOperationResultTips(result);
			}
		}
	}

	private void OnClickComposeAllBtn(ButtonModel btn){
		PlayerGemStoneModel gem = null;
		ItemInfoModel itemInfo = liteDatumAs<ItemInfoModel>();
		if(itemInfo!=null && itemInfo.item!=null){
			gem = CustConvert.CastTo<PlayerGemStoneModel>(itemInfo.item);	
		}
		if(gem!=null){
			OperationResult result = gem.CheckCompose();
			if(result.success){
				gem.SendComposeGemAll();
				mOrdFlag = true;
				SetBtnState(false);
			}else{
				UILogicService.ShowOperationResultTips(result);
			}
		}
	}

	private void ComposeSucc(GameSprotoType.game_c2s_stone_compose.response resp){
		// Hint arguments, in order, are the composed count, the source gem's quality colour and
		// the next-level gem's name; the empty strings keep three arguments when no gem is
		// selected.
		long count = resp.compose_count;
		List<object> args = new List<object>();
		args.Add(count);
		PlayerGemStoneModel gem = null;
		ItemInfoModel itemInfo = liteDatumAs<ItemInfoModel>();
		if(itemInfo!=null && itemInfo.item!=null){
			gem = CustConvert.CastTo<PlayerGemStoneModel>(itemInfo.item);	
		}
		if(gem!=null){
			args.Add(SysDefService.GetHexColorByQuality(gem.quality, true));
			args.Add(ItemService.GetItemNameById(gem.nextLevelId));	
		}else{
			args.Add(String.Empty);
			args.Add(String.Empty);
		}
		//播放特效
		if(mProuductEffect!=null){
			mProuductEffect.gameObject.SetActive(true);
		}
		UIDefWinService.ShowPopHintByTextId(141004, args);
		//避免窗口关闭等刷新协程报错
		if(gameObject.activeSelf){
			StartCoroutine(DelayOpenDelayCo());
		}
	}

	private bool ComposeFail(NetErrorParams param){
		SetBtnState(true);
		return true;
	}

	IEnumerator DelayOpenDelayCo() {
		// After a success the buttons stay disabled for one more second.
		yield return new WaitForSeconds(1);
		SetBtnState(true);
	}
}
