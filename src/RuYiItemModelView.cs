/*
 * Renders one RuYi draw slot: the cost icon and count, the award item and count, and a covered or
 * uncovered look. The covered flag drives both the tween and which of the two backgrounds shows,
 * by scaling one of them to zero width. Clicking an uncovered slot asks the player to pay the
 * current single-draw price, then sends a lottery request for this slot's index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sproto;

public class RuYiItemModelView : UIViewModelBase
{
    public UISprite consumeIcon;
    public LabelModel consumeCount_lab;
    public LabelModel awardCount_lab;
    public Package_PropItem awardItem;
    public UIPlayTween playTween;
    public UISprite bg1;
    public UISprite bg2;
    /// <summary>
    /// Enabled on every view update and disabled after a successful draw on this slot, so the slot
    /// takes no clicks until the next update.
    /// </summary>
    public BoxCollider box;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (liteDatum == null)
        {
            return;
        }

        RuYiItemModel model = liteDatumAs<RuYiItemModel>();
        if (model == null)
        {
            return;
        }

        if (model.consumeItem != null && model.consumeItem.item != null)
        {
            UIService.SetIcon(consumeIcon, model.consumeItem.item.icon);
        }
        SetLabelData(consumeCount_lab, new List<object>() { model.consumeItem.itemCount });

        if (model.awardItem != null)
        {
            // The award item view gets the item config for the id, created if none exists.
            SetViewDatum(awardItem, ItemService.FindElseCreateItemCfg(model.awardItem.itemId));
            SetLabelData(awardCount_lab, model.awardItem.itemCount.ToString());
        }

        InitTween(model.isCovered);
        InitBg(model.isCovered);
        if (box != null)
        {
            box.enabled = true;
        }
    }

    /// <summary>
    /// Plays the tween only for covered slots; uncovered slots leave the tween untouched.
    /// </summary>
    private void InitTween(bool showEffect)
    {
        if (showEffect)
        {
            playTween.Play(true);
        }
    }

    /// <summary>
    /// Covered scales bg1 to zero width and bg2 to full size; uncovered does the reverse, so only
    /// one background is visible. A null background is skipped.
    /// </summary>
    private void InitBg(bool showEffect)
    {
        if (bg1 != null)
        {
            if (showEffect)
            {
                bg1.transform.localScale = new Vector3(0, 1, 1);
            }
            else
            {
                bg1.transform.localScale = new Vector3(1, 1, 1);
            }
        }

        if (bg2 != null)
        {
            if (showEffect)
            {
                bg2.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                bg2.transform.localScale = new Vector3(0, 1, 1);
            }
        }
    }

    protected override void OnClick()
    {
        RuYiItemModel model = liteDatumAs<RuYiItemModel>();
        if (model == null)
        {
            return;
        }

		// Covered slots ignore clicks.
		if (!model.isCovered)
        {
            string finalText = TextService.GetTextModelFinalText(465021);
			// The price and consume item come from the shared RuYi model, not from this slot's own
			// consumeItem.
			UIDefWinService.ShowCostItemsDefaultWin(finalText, new List<ItemInfoModel> { new ItemInfoModel(CommonActivityService.ruYiModel.curConsumeId, CommonActivityService.ruYiModel.curPrice, itemBindType.all) }, (noise, win) =>
            {
                GameFacade.QuestLuckyLotteryOver(model.Index, false, (SprotoTypeBase rsp) =>
                {
                    GameSprotoType.game_c2s_lucky_lottery.response msg = rsp as GameSprotoType.game_c2s_lucky_lottery.response;

                    if (msg != null && msg.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    {
                        // Only disables the collider; the covered look appears with the next view
                        // update.
                        box.enabled = false;
                    }
                });

                if (win != null) win.CloseSelf();
            });
        }
    }
}
