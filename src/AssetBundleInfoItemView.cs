/*
 * Shows one bundle row as its dependent count, two spaces, then its asset path; data of any other
 * type leaves the label untouched.
 */
using UnityEngine;

public class AssetBundleInfoItemView : UIViewModelBase
{
    public LabelModel lbl;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var info = liteDatum as AssetBundleInfo;
        if (info != null) {
            SetLabelData(lbl, string.Format("{0}  {1}",info.dependentCount, info.assetPath));
        }
    }
}
