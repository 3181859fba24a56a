/*
 * Plays full-screen effect effectId, passing imm to UIService unchanged.
 */
using UnityEngine; 

/// <summary>
/// 播放全屏效果
/// </summary>
[ModelUniq(792)]
public class PlayFullEffectCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int effectId;
	
	[ModelFieldUniq(1)]
	public bool imm;
	
	protected override void DoExecute()
	{
		base.DoExecute();
		
		UIService.PlayFullScreenEffect(effectId, imm);
	}
}
