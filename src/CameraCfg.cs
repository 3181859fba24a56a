using System;
using UnityEngine;

[Serializable]
public class CameraCfg
{
	public int cfgId;				// 参照 viCameraBeginPos.Config.CfgID
	
	public bool pichValid;			// 是否修改过pich，若修过。
	public bool posValid;			// 是否修改过pos, 若修过。
	
	public float dir = -45;			// 当前镜头朝向。
	public float pich = 42;			// 当前镜头距离地面的距离。
	/// <summary>
	/// The defaults put pos at bestLocalPos, between minLocalPos and maxLocalPos.
	/// </summary>
	public Vector3 pos = new Vector3 ( 0, 10, -11 );			// 当前镜头的自定义位置。

	public Vector3 maxLocalPos = new Vector3 ( 0, 13, -14.5f );	// 最镜头最远时位置。
	
	public Vector3 bestLocalPos = new Vector3(0, 10, -11 ); // 最佳镜头可达到的位置。
	
	public Vector3 minLocalPos = new Vector3 ( 0, 3, -4.5f ); // 最近镜头位置。
}
