/*
 * When executed, hides every group and then switches on the one picked by the classify value of
 * pvm's performance. Awake hides all groups at start.
 */
using UnityEngine;


/// <summary>
/// * 特效随机组合开关
/// * 
/// * 施工图纸：封印技能
/// </summary>
public class ParticlesGroup : ParticlesCmd
{
	private static int gClassify = 0;

	public GameObject[] groups;

	void Awake ()
	{
		if (groups != null) {
			for (int i = 0, icnt = groups.Length; i < icnt; i++) {
				var group = groups [i];
				if (group != null) {
					group.SetActive (false);
				}
			}
		}
	}


	protected override void DoExecute ()
	{
		base.DoExecute ();
		if (groups == null || groups.Length <= 0)
			return;

		GameObject clone = null;
		for (int i = 0, icnt = groups.Length; i < icnt; i++) {
			clone = groups [i];
			if (clone != null) {
				clone.SetActive (false);
			}
		}

        var classify = -1;
        // A negative classify, or one beyond the array, leaves all groups hidden; classify 1 shows
        // groups[1].
        if (pvm != null && pvm.performance.classify >= 0)
        	classify = pvm.performance.classify;

		if (classify >= 0 && classify < groups.Length) {
			clone = groups [classify];
			if (clone != null) {
				clone.SetActive (true);
			}
		}
	}
}
