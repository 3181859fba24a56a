/*
 * Fills each condition item from a ':'-split string. The second field is a mount id, looked up
 * among the player's own mounts or others' mounts depending on IsSelf, and the third field is an
 * integer passed along with it. Nothing is done unless both lists have the same count.
 */
using System.Collections.Generic;

public class MountSubMatrixView : UIViewModelBase {
	public List<MountFateCondItem> condItems;

	public bool IsSelf = true;

	public void SetCondition(List<string> conditions) {
		if(conditions == null || condItems == null || conditions.Count != condItems.Count) {
			return;
		}
		for(int i = 0, count = condItems.Count; i < count; i++) {
			string[] args = conditions [i].Split(':');
			if(args.Length < 3) {
				continue;
			}
			PlayerMountModel playerMount = IsSelf ? 
				MountService.GetModel(MathHelper.TransStrToInt(args [1])):MountService.GetOthersModel(MathHelper.TransStrToInt(args [1]));
			condItems [i].SetDatum(playerMount, MathHelper.TransStrToInt(args [2]));
		}
	}
}
