/*
 * Command that reports a hit of hitType to pvm with no delay when executed.
 */
using UnityEngine;

/// <summary>
/// * 命中、冲击
/// * 通知被击者受到命中动作
/// * 施工图纸：封印技能的电击
/// </summary>
public class ParticlesHit : ParticlesCmd
{
	public int hitType;

	protected override void DoExecute ()
	{
		base.DoExecute ();
		if (pvm != null) {
			pvm.Hited (hitType, 0);
		}
	}
}
