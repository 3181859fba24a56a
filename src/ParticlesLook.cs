/*
 * Turns the effect each frame to face a sender or target bone that pvm looks up when executed.
 */
using UnityEngine;

/// <summary>
/// * 朝向某处
/// * 配合移动，看自己朝向某个目标
/// * 施工图纸：暂无
/// </summary>
public class ParticlesLook : ParticlesCmd
{
	public enum LookMode
	{
		sender,
		target,
	}

	public LookMode lookMode = LookMode.sender;
	public string bone;
	
	private Transform mLooked;

	void Update ()
	{
		// Without pvm or a found bone, the object keeps its current rotation.
		if (mLooked != null)
			transform.LookAt (mLooked);
	}

	protected override void DoExecute ()
	{
		base.DoExecute ();
		if (pvm != null) {
			switch (lookMode) {
			case LookMode.sender:
				mLooked = pvm.GetSenderTargetBone (bone);
				break;
			case LookMode.target:
				mLooked = pvm.GetTargetTargetBone (bone);
				break;
			}
		}
	}
}
