/*
 * Lists a FashionModel's light effects as items. RefreshToggle focuses the first effect that is
 * not yet valid.
 */
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// 光效适配器
/// </summary>
public class LightEffectAdapter : AdapterBase
{
    public ApperanceEffectItem defaultEffectItem;
    FashionModel mFashinModel;
    List<LightEffectModel> effectList;
	
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        mFashinModel = this.datumAs<FashionModel>();
        if (mFashinModel == null)
        {
            // A non-fashion datum clears the list.
            data = null;
            return;
        }

        //获取光效
        effectList = mFashinModel.GetEffectList();
        // If GetEffectList returns null, data is not reassigned.
        if (effectList == null)
            return;

        data = effectList.ConvertAll<ModelBase>(x => { return x; });
    }

    /// <summary>
    /// 激活未激活的光效 (显示任务需要完成的任务)
    /// </summary>
    public void RefreshToggle()
    {
        if (effectList == null)
            return;

        // Only the first invalid effect is focused; if every effect is valid, focus stays
        // unchanged.
        var curEffect = effectList.Find(x => !x.validEffect);
        if (curEffect != null)
        {
            this.FocusItem<LightEffectModel>(curEffect);
        }
    }

	
}
