/*
 * Shows an unlocked marker for a permanently unlocked datum, with a separate label for fashions.
 * Both labels are hidden first, so null, PermanentClockOnly or any other state shows neither.
 */
using UnityEngine;

public class ApperanceUnlockPermanentCmdView : UIViewModelBase
{
	public GameObject lblUnlocked;
	public GameObject lblUnlockedFashion;

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);

		lblUnlocked.SetActive(false);
		lblUnlockedFashion.SetActive(false);

		var apperance = datum as ApperanceBaseModel;
		if (apperance == null)
		{
			return;
		}

		switch (apperance.nowUnclockState)
		{
			case NowUnclockState.PermanentClockOnly:
				break;
			case NowUnclockState.UnLock_Permanent:
				{
					var isFashion = apperance is FashionModel;
					lblUnlocked.SetActive(!isFashion);
					lblUnlockedFashion.SetActive(isFashion);
				} break;
		}
	}
}
