/*
 * Window type with no members beyond those of WindowModel.
 */
using UnityEngine;

public class AutoDecomposeWin : WindowModel
{
	#region Model
	#endregion

	#region Method
	#endregion
}
