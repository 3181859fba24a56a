/*
 * Draws one pet aptitude row whose layout depends on the inspector-set mShowType. Every mode shows
 * the name and a culture percentage. The pet screen shows current plus culture, and both polish
 * screens fill a bar measured from the lower limit. The new polish screen also shows up or down
 * arrows comparing washed and current totals, and the upgrade screen shows the raw current value.
 */
using System.Collections.Generic;
using UnityEngine;

public class Pet_AptitudeItem : UIViewModelBase
{
    public enum ShowType
    {
        /// <summary>
        /// 宠物界面申领
        /// </summary>
        IN_PET,
        /// <summary>
        /// 遗传界面
        /// </summary>
        IN_POLISH,
        /// <summary>
        /// 遗传界面-新
        /// </summary>
        IN_POLISH_NEW,
        /// <summary>
        /// 升级界面
        /// </summary>
        IN_UP,
    };

    public ShowType mShowType;

    public LabelModel mAptitudeNameLab;

    public ProgressView mAptitudePro;

    public UISprite mAscIcon;

    public UISprite mDescIcon;

    public LabelModel mTipsLab;

    public LabelModel mPercentLab;

    public UIEffectModel mProgressEffect;

    public LabelModel mAptitudeProLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PetAptitude data = liteDatumAs<PetAptitude>();
        if (data == null)
        {
            return;
        }

        SetLabelData(mAptitudeNameLab, data.def != null ? data.def.nameTxt : null);
        // Only the new polish mode decides the arrows below, so every other mode hides both.
        if (mShowType != ShowType.IN_POLISH_NEW)
        {
            SetGameObjectState(mAscIcon, false);
            SetGameObjectState(mDescIcon, false);
        }
        // Example: cultrueCount 3 with a rate constant of 20000 gives 3 * 20000 / 100000f = 0.6,
        // and the float divisor keeps fractional results.
        SetLabelData(mPercentLab, data.cultrueCount * Formula.FMA_PET_DEVELOP_RETURN_RATE / 100000f);

        switch (mShowType)
        {
            case ShowType.IN_PET:
                {
                    SetLabelData(mTipsLab, data.CalcCurAndCulture().ToString());
                }
                break;
            case ShowType.IN_POLISH:
                {
                    // The bar range is upperLimit - lowerLimit, e.g. limits 100 and 300 give a
                    // range of 200.
                    mAptitudePro.SetValue(data.CalcCurReduceMinLimit(), data.upperLimit - data.lowerLimit, false, false);
                    SetLabelData(mAptitudeProLab, new List<object> { data.curValue, data.upperLimit });
                }
                break;
            case ShowType.IN_POLISH_NEW:
                {
                    // A mutated aptitude uses its wash upper limit instead of the normal one, for
                    // both the label and the bar range.
                    int uppLimit = data.isMutate ? data.washUpperLimit : data.upperLimit;
                    SetLabelData(mAptitudeProLab, new List<object> { data.washValue, uppLimit });
                    mAptitudePro.SetValue(data.CalcWashReduceMinLimit(), uppLimit - data.lowerLimit, false, false);

                    // Equal wash and current totals hide both arrows.
                    SetGameObjectState(mAscIcon, data.CalcWashAndCulture() > data.CalcCurAndCulture());
                    SetGameObjectState(mDescIcon, data.CalcWashAndCulture() < data.CalcCurAndCulture());
                }
                break;
            case ShowType.IN_UP:
                {
                    SetLabelData(mTipsLab, new List<object> { data.curValue });
                }
                break;
        }
    }

    public void PlayerChangeEffect()
    {
        SetGameObjectState(mProgressEffect, true);
    }


    /// <summary>
    /// These helpers fill the bar through the base ShowProgressLabValue with a text id and value
    /// and limit pairs.
    /// </summary>
    private void PolishValue(PetAptitude data)
    {
        ShowProgressLabValue(mAptitudePro, 240016, data.CalcWashAndCulture(), data.CalcWashUpperLimitAndCulture());
    }

    private void CultureValue(PetAptitude data)
    {
        ShowProgressLabValue(mAptitudePro, 240038, data.cultureValue, data.cultureUpperLimit);
    }

    private void NoCultureValue(PetAptitude data)
    {
        ShowProgressLabValue(mAptitudePro, 240016, data.CalcCurAndCulture(), data.CalcUpperLimitAndCulture());
    }

    private void HaveCultureValue(PetAptitude data)
    {
        ShowProgressLabValue(mAptitudePro, 240017, data.CalcCurAndCulture(), data.cultureValue, data.CalcUpperLimitAndCulture(), data.cultureValue);
    }
}
