/*
 * Command that hides its object on Reset and shows it when executed.
 */
using UnityEngine;

/// <summary>
/// * 延时执行命令，别名：开关
/// * 【施工图纸】GM添加
/// </summary>
public class ParticlesDelay : ParticlesCmd
{
	protected override void DoReset ()
	{
		base.DoReset ();
		gameObject.SetActive (false);
	}

	protected override void DoExecute ()
	{
		base.DoExecute ();
		gameObject.SetActive (true);
	}
}
