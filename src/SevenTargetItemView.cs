/*
 * One day tab showing its day sprite, description, lock state and a complete marker. A locked day
 * shows the lock overlay and its toggle can't be clicked. Turning the toggle on sends the day to
 * the fragment's OnToggleChangeEvt. The complete marker is recomputed on every change of the aim
 * set and of shop ban info.
 */
using UnityEngine;
using System.Collections.Generic;

public class SevenTargetItemView : UIViewModelBase
{
    //独立变量
    public SevenTargetItemHind suoHint;
    public UISprite lockSprite;
    public UISprite daySprite;
    public LabelModel desLabel;
    public ToggleModel toggle;
    public GameObject completeGo;

    SevenTargetModel mSevenTargetModel;
    TargetConst mTargetConst;
    bool isDirty;

    protected override void Awake()
    {
        base.Awake();
        mTargetConst = ConstantService.targetConst;
        toggle.OnToggledEvt += OnToggleEvt;

        SetService.gSevenAimModelSet.onDataChangeEvts += RefreshCompleteGo;
        ShopService.OnBanInfoChangeEvt += RefreshCompleteGo;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (mSevenTargetModel != null)
        {
            mSevenTargetModel.onDatumChangeEvts -= UpdateContent;
        }
        toggle.OnToggledEvt -= OnToggleEvt;  
        SetService.gSevenAimModelSet.onDataChangeEvts -= RefreshCompleteGo;
        ShopService.OnBanInfoChangeEvt -= RefreshCompleteGo;
    }

    #region 接口
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mSevenTargetModel = datumAs<SevenTargetModel>();
        SetAPIViewDatum(mSevenTargetModel);
        if (mSevenTargetModel != null)
        {
            // Assigned with = rather than +=, so this view replaces any earlier handler on the
            // model; DoOnDestroy removes it again.
            mSevenTargetModel.onDatumChangeEvts = UpdateContent;

            UpdateContent();
            suoHint.datum = mSevenTargetModel;
        }
        RefreshCompleteGo();
    }

    void RefreshCompleteGo()
    {
        if (mSevenTargetModel != null)
        {
            // The day counts as complete only when it has at least one aim (classify 0), every aim
            // is committed, and the day's shop item, if there is one, is bought. A day without a
            // shop type counts as bought.
            List<SevenAimTypeModel> list = SetService.gSevenAimTypeModelSet.FindAllModel(x => x.day == mSevenTargetModel.day);
            
            SevenAimTypeModel model = list.Find(x => x.shopId != 0);
            bool isBougth = true;
            if (model != null) {
                isBougth = !(Singleton<ShopService>.instance.GetBuyedCount(model.shopId) == 0);
            }
            
            List<SevenAimModel> sevenAimModels = TargetService.GetAimListByDay(mSevenTargetModel.day, 0);
            SevenAimModel m = sevenAimModels.Find(x => x.sevenAnimType != SevenAimType.committed);
            SetGameObjectState(completeGo, m == null && sevenAimModels.Count > 0 && isBougth);
        }
    }

    void UpdateContent()
    {
        if (mSevenTargetModel != null)
        {
            daySprite.spriteName = mSevenTargetModel.daySprite;
            desLabel.SetText(mSevenTargetModel.descId);

            // Only the unlocking state differs: it shows the overlay and lock sprite and blocks
            // clicks; underway and every other state look the same.
            switch (mSevenTargetModel.currType)
            {
                case SevenTargetType.unlocking:
                    suoHint.gameObject.SetActive(true);
                    toggle.SetClickState(false);
                    lockSprite.enabled = true;
                    break;

                case SevenTargetType.underway:
                    suoHint.gameObject.SetActive(false);
                    toggle.SetClickState(true);
                    lockSprite.enabled = false;
                    break;

                default:
                    suoHint.gameObject.SetActive(false);
                    toggle.SetClickState(true);
                    lockSprite.enabled = false;
                    break;
            }
        }
    }

    void OnToggleEvt(){
        if (toggle.value)
        {
            // Only the toggle turning on notifies the fragment, which then rebuilds the type tabs
            // for this day.
            NotifyFragment("OnToggleChangeEvt", datum);
        }
    }

    #endregion
}
