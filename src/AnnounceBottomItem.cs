/*
 * Shows one bottom announcement's text with a background sized to it, and slides the item with a
 * linear DOTween move each time it is played.
 */
using UnityEngine;
using DG.Tweening;

public class AnnounceBottomItem : UIViewModelBase
{
    public UISprite bg;
    public LabelModel lab;

    public Vector3 originLocalPos;

    public float playTime = 0.5f;

    public GameObject itemGo;

    private Tweener mTweener;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MessageModel mm = this.liteDatumAs<MessageModel>();
        if (mm == null)
        {
            return;
        }
        SetLabelData(lab, mm.text);

        bg.SetDimensions(lab.label.width, lab.label.height);
    }

    public void Play()
    {
        if (mTweener != null)
        {
            mTweener.Kill();
        }
        itemGo.transform.localPosition = originLocalPos;
        // The target is an absolute local Y equal to the label height. For example, a 40 px tall
        // label moves from originLocalPos to y = 40 over playTime.
        mTweener = itemGo.transform.DOLocalMoveY(lab.label.height, playTime);
        mTweener.SetEase(Ease.Linear);
    }
}
