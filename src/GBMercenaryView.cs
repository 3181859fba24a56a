/*
 * Draws one mercenary entry from its bound GBMercenaryModel: a background sprite picked by
 * mercenary type from an inspector list of MercenaryBg rows, plus the head icon and name. For
 * every type but neutrality it runs a countdown on countDownLab, which hides the label when it
 * ends; for neutrality the label is hidden at once.
 */
using System;
using System.Collections.Generic;

public class GBMercenaryItem : UIViewModelBase
{
    public UISprite bgSprite;
    public UISprite headIcon;
    public LabelModel mercenaryNameLab;
    public LabelModel countDownLab;

    public List<MercenaryBg> mercenaryBgList;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GBMercenaryModel model = liteDatumAs<GBMercenaryModel>();
        if(model == null)
            return;

        if(mercenaryBgList != null)
        {
            // The first row with a matching type wins; with no match, bgSprite keeps whatever
            // sprite it already had.
            MercenaryBg bg = mercenaryBgList.Find(x=>{return x.mercenaryType == model.mercenaryType;});
            if(bg != null)
            {
                SetSprite(bgSprite, bg.spriteName);
            }
        }

        SetSprite(headIcon, model.headIcon);
        SetLabelData(mercenaryNameLab, model.mercenaryName);
        if(model.mercenaryType != MercenaryType.neutrality)
        {
            SetGameObjectState(countDownLab,true);
            // Stops a countdown started by an earlier update of this item, so only the new one
            // drives the label.
            CancelCountDown(OnCountDownEvt);
            CountDown2(countDownLab, model.countDown, OnCountDownEvt);
        }
        else SetGameObjectState(countDownLab,false);
    }

    void OnCountDownEvt(Realtimer rt)
    {
        SetGameObjectState(countDownLab,false);
    }
}

/// <summary>
/// One inspector row pairing a mercenary type with its background sprite name.
/// </summary>
[Serializable]
public class MercenaryBg
{
    public MercenaryType mercenaryType;

    public string spriteName;
}
