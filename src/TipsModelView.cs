/*
 * Shows one tip as a button with its icon. For tip types 2, 5 and 6 it adds a capped
 * remaining-count badge. When a new tip with showMove set is bound, it slides in and clears the
 * flag so it animates once. Clicking runs the tip's commands and marks it clicked, which the
 * global model uses to hide or drop it.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class TipsModelView : UIViewModelBase
{
	public ButtonModel btn_Tip;
    public LabelModel lab_remainCount;
    public UIEffectModel uiEffect;
    public UISprite bg_remainCount;

    public int Group;

    public Transform child;
	protected override void Start()
	{
		base.Start();
        this.SetUIEffectState(this.uiEffect, true);

    }

    public void Move()
    {
        // The child starts 450 units to the right and tweens to x 0 over one second; the true
        // argument is DOTween's snapping to whole values.
        child.localPosition = new Vector3(450, 0, 0);
        child.DOLocalMoveX(0, 1f, true);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var tipsModel = this.liteDatumAs<TipsModel>();
        if (tipsModel != null)
        {
            this.SetButtonSprite(this.btn_Tip, tipsModel.icon);

            bool remainCount = tipsModel.tipsType.Equals(2) || tipsModel.tipsType.Equals(5) || tipsModel.tipsType.Equals(6);
            this.SetGameObjectState(this.bg_remainCount, remainCount);
            if (remainCount)
            {
                // Counts above 99 display as 99, so 120 shows 99.
                this.SetLabelData(this.lab_remainCount, new List<object>{ tipsModel.totalBossCount > 99 ? 99 : tipsModel.totalBossCount });
            }
        }
	}

    protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
    {
        base.DoLiteDatumChanged(oldLiteDatum);
        // Rebinding the same tip does nothing, so a refresh doesn't replay the slide.
        if (oldLiteDatum == this.liteDatum)
        {
            return;
        }

        var tipsModel = this.liteDatumAs<TipsModel>();

        if (tipsModel != null && tipsModel.showMove)
        {
            this.Move();
            tipsModel.showMove = false;
        }
    }

	public void OnClickTIpsBtn()
	{
		if (this.liteDatum != null)
		{
			var tipsModel = this.liteDatumAs<TipsModel>();
			tipsModel.ExcuteClickCmd();
            tipsModel.IsClick = true;
        }
    }
}
