using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Grid that can fill rows right to left; wrapped rows restart at maxPerLine - otherLineOffset.
/// </summary>
public class UIGridCustom : UIGrid 
{
	public bool fromRight;
	public int otherLineOffset = 2;
	protected override void ResetPosition(List<Transform> list)
	{
		// Re-enable the reposition
		mReposition = false;

		// Calculate the number of columns and rows necessary
		int x = 0;

		if (fromRight) {
			// Right-to-left starts in the last column, maxPerLine - 1.
			x = maxPerLine - 1;
		}

		int rowTopFirst = 0;

		int columns = 0;
		int rows    = 0;

		// Create a local transform copy for speed
		Transform myTrans = transform;

		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			Transform t = list[i];

			// Determine where to position the widget
			Vector3 pos = t.localPosition;

			float depth = pos.z;

			if (arrangement == Arrangement.CellSnap)
			{
				// Snap the position to the closest pixel
				if (cellWidth > 0f) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
				if (cellHeight > 0f) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
			}
			else
			{
				// Arrange based on the number of columns or rows
				pos = (arrangement == Arrangement.Horizontal) ?
					new Vector3(cellWidth * x, -cellHeight * rowTopFirst, depth) :
					new Vector3(cellWidth * rowTopFirst, -cellHeight * x, depth);
			}

			// Reposition the object
			if (animateSmoothly && Application.isPlaying)
			{
				SpringPosition sp = SpringPosition.Begin(t.gameObject, pos, 15f);
				sp.updateScrollView = true;
				sp.ignoreTimeScale = true;
			}
			else t.localPosition = pos;

			// Determine columns and rows based on the positions of children
			columns = Mathf.Max(columns, x);
			rows    = Mathf.Max(rows, rowTopFirst);

			// CUSTOM
			if (fromRight) {
				// Both branches are identical; with maxPerLine 4 and offset 2, x runs 3,2,1,0 then
				// 2,1,0 on each later row.
				if (rowTopFirst <= 0) {
					x--;
					// With maxPerLine 0 x keeps going negative, so all items stay on one row.
					if (x < 0 && maxPerLine > 0) {
						x = maxPerLine - otherLineOffset;
						rowTopFirst++;
					}
				} else {
					x--;
					if (x < 0 && maxPerLine > 0) {
						x = maxPerLine - otherLineOffset;
						rowTopFirst++;
					}
				}
			} else {
				// Left-to-right follows the base grid: wrap to column 0 after maxPerLine items.
				if (++x >= maxPerLine && maxPerLine > 0) {
					x = 0;
					rowTopFirst++;
				}
			}
		}

		if (this.pivot != Pivot.TopLeft)
		{
			Vector2 p = NGUIMath.GetPivotOffset(this.pivot);

			float width;
			float height;

			if (arrangement == Arrangement.Horizontal)
			{
				width = Mathf.Lerp(0f, (float)columns * cellWidth, p.x);
				height = Mathf.Lerp((float)-rows * cellHeight, 0f, p.y);
			}
			else
			{
				width = Mathf.Lerp(0f, (float)rows * cellWidth, p.x);
				height = Mathf.Lerp((float)-columns * cellHeight, 0f, p.y);
			}

			// Pivot offset applies to all children, including inactive ones not in list.
			for (int i = 0; i < myTrans.childCount; ++i)
			{
				Transform t = myTrans.GetChild(i);
				SpringPosition sp = t.GetComponent<SpringPosition>();

				if (sp != null)
				{
					sp.target.x -= width;
					sp.target.y -= height;
				}
				else
				{
					Vector3 pos = t.localPosition;
					pos.x -= width;
					pos.y -= height;
					t.localPosition = pos;
				}
			}
		}
	}
}
