/*
 * When a layer-12 collider enters, applies this camera config and map flip, then destroys itself
 * unless loop is set.
 */
using UnityEngine;

/// <summary>
/// 相机的裁切盒
/// </summary>
public class CameraTrigger : BaseTrigger
{
	public bool flipMap;

	public CameraCfg cfg;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer != 12)
		{
			return;
		}

		ZoneService.UpdateSceneCfg(cfg);

		Singleton< MapService >.instance.CurMap.SetMapFlip(flipMap);

		if (!loop)
		{
			Destroy(gameObject);
		}
	}
}
