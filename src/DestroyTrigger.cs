/*
 * When a layer-12 collider enters, destroys every listed object, then itself unless loop is set;
 * the array must be assigned.
 */
using UnityEngine;

/// <summary>
/// 销毁指定的物体
/// </summary>
public class DestroyTrigger : BaseTrigger
{
	/// <summary>
	/// 要销毁的物体
	/// </summary>
	public GameObject[] otherGameObjects;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer != 12)
		{
			return;
		}

		for (int i = 0; i < otherGameObjects.Length; i++)
		{
			GameObject otherGo = otherGameObjects[i];
			Destroy(otherGo);
		}

		if (!loop)
		{
			Destroy(gameObject);
		}
	}
}
