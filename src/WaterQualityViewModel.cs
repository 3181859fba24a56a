/*
 * Water-specific subclass of QualityViewModel whose UpdateQuality override passes the level
 * straight to the base implementation.
 */
using UnityEngine;

public class WaterQualityViewModel : QualityViewModel
{
    void Awake()
    {
        if (GetComponent<QualityViewModel>() == null)
        {
            gameObject.AddComponent<QualityViewModel>();
        }
    }
    //更新品质。
    public override void UpdateQuality(int lvl)
    {
        base.UpdateQuality(lvl);
    }
}
