/*
 * One selectable tab for a seven-day entry, showing the day number, a single reward icon, day
 * sprites and a claimed mark. Turning its toggle on sends the datum to the parent window under the
 * name "OnToggleChange". SevenDayWin has a handler of that name that shows the datum in its
 * content panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class SevenDayItem2View : UIViewModelBase
{
    public Transform offsetTrans;

    public LabelModel nameLab;

    public AwardPropItem awardItem;

    public GameObject completeGo;

    public ToggleModel uiToggle;

    public UISprite daySprite;

    public UISprite daySprite2;

    private SevenDayModel mModel;

    protected override void Awake()
    {
        base.Awake();
        // The toggle is optional, so both subscribing and removing check it first.
        if (uiToggle != null)
        {
            uiToggle.OnToggledEvt += OnToggleEvt;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (uiToggle != null)
        {
            uiToggle.OnToggledEvt -= OnToggleEvt;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mModel = datumAs<SevenDayModel>();
        if (mModel == null)
            return;

        // The tab shows one unit of the day's item in any bind type.
        ItemInfoModel itemModel = new ItemInfoModel(mModel.itemId, 1, itemBindType.all);
        SetViewLiteDatum(awardItem, itemModel);
        // The name label is formatted with the day number as its only parameter.
        SetLabelData(nameLab , new List<object>(){ mModel.day });

        SetGameObjectState(completeGo, mModel.hadGet);
        SetSprite(daySprite, mModel.spriteName);
        SetSprite(daySprite2, mModel.spriteName);
        if (offsetTrans != null)
        {
            // The collider center moves by the same offset as the visuals, so the click area stays
            // over the shifted content.
            offsetTrans.localPosition = new Vector3(0f , (float)(mModel.offset_Y) , 0f);
            if (boxCollider != null)
            {
                boxCollider.center = new Vector3(0f, (float)(mModel.offset_Y), 0f);
            }
        }
    }

    private void OnToggleEvt()
    {
        // Fires only when the toggle turns on, not when it turns off.
        if (uiToggle != null && uiToggle.value)
        {
            NotifyParentWin("OnToggleChange" , datum);
        }
    }
}
