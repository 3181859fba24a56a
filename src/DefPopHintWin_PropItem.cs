/*
 * Draws an item's quality box and icon, and keeps one lazily created QualityFrame that swaps in
 * the frame overlay for the item's quality, using frame type gQualityType.
 */
using UnityEngine;

public class DefPopHintWin_PropItem : UIViewModelBase
{
    static int gQualityType = 0;
    public UISprite mQua;
    public UISprite mIcon;

	private QualityFrame mFrame;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var item = datumAs<ItemModelBase>();
		if (item != null)
		{
			SetSprite(mQua, item.QuaDef != null ? item.QuaDef.stdQuaBox : string.Empty);
            UIService.SetIcon(mIcon, item.icon);

			if (mFrame == null)
				mFrame = new QualityFrame
				{
					quaIcon = mQua
				};
			mFrame.UpdateQuality(gQualityType, item.quality);
		}
	}
}
