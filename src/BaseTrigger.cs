using UnityEngine;

/// <summary>
/// Base for scene triggers; without loop a trigger removes itself after its first hit.
/// </summary>
public class BaseTrigger : MonoBehaviour {
	/// <summary>
	/// 是否循环触发
	/// </summary>
	public bool loop = false;
}
