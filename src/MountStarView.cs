/*
 * Shows a number as rows of stars, one row per digit in base unit, lowest digit first. With unit
 * 10, ShowStar(23) lights 3 stars in row 0 and 2 stars in row 1. Rows past the last digit stay
 * dark.
 */
using System.Collections.Generic;

[System.Serializable]
public class StarView {
	public List<UISprite> stars;
}
public class MountStarView : UIViewModelBase {
	public List<StarView> stars;
	public int unit = 10;
	public void ShowStar(int count) {
		if(stars == null) {
			return;
		}
		List<int> tempStackList = new List<int>();
		int quotient;
		do {
			tempStackList.Add(count % unit);
			quotient = count / unit;
			count = quotient;
		} while (quotient > 0);

		for(int i = 0, max = stars.Count; i < max; i++) {
			if(stars[i] == null || stars[i].stars == null) {
				continue;
			}
			int starCount = tempStackList.Count <= i ? 0 : tempStackList[i];
			for(int j = 0, jmax = stars[i].stars.Count; j < jmax; j++) {
				SetGameObjectState(stars[i].stars[j], j < starCount);
			}
		}

	}
}
