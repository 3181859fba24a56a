/*
 * Prepares a scene effect at start through its ParticlesCfg. When a NodeQualityViewModel is
 * present, it binds to the game options so view updates apply the current quality level.
 */
using UnityEngine;

/// <summary>
/// * 场景场景粒子特效，扩展某些设置。
/// * 不将这个脚本加在场景粒子上，只能以当前坐标世界位置静态显示
/// * 如果最近坐标世界是NGUI底层的相机坐标，这样总能显示在最上面
/// * 示例
/// * 招财猫
/// </summary>
public class SceneParticlesExt : ViewModelBase
{
	private NodeQualityViewModel mNodeQuality;

	void Start ()
	{
		var pc = GetComponent<ParticlesCfg> ();
		if (pc != null) {
			pc._InitPrefab ();
		}

		mNodeQuality = GetComponent<NodeQualityViewModel> ();
		if (mNodeQuality != null) {
			liteDatum = LocalDataService.gGameOption;
		}
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		if (mNodeQuality != null) {
			mNodeQuality.UpdateQuality (LocalDataService.gGameOption.qualityLvl);
		}
	}
}
