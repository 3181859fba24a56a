/*
 * Moves the object vertically along a projectile arc each frame from Play until Stop.
 */
using UnityEngine;

public class ActorJump : MonoBehaviour
{
	public float maxHeight;

	private float curHeight;

	private bool play = false;

	private Vector3 pos;

	private Vector3 currpos;

	private float v0;

	private const float g = 9.8f;

	private float timeduration;

	[ContextMenu("Jump")]
	public void Play()
	{
		curHeight = 0f;
		timeduration = 0f;
		pos = base.transform.position;
		play = true;
		// v0 = sqrt(2gh), so the arc peaks at maxHeight; maxHeight 2 gives about 6.26 m/s, with
		// the peak at t = v0 / g, about 0.64 s.
		v0 = Mathf.Sqrt(19.6f * maxHeight);
	}

	public void Stop()
	{
		curHeight = 0f;
		play = false;
	}

	private void Update()
	{
		if (play)
		{
			currpos = base.transform.position;
			curHeight = v0 * timeduration - 9.8f * timeduration * timeduration * 0.5f;
			currpos.y = pos.y + curHeight;
			base.transform.position = currpos;
			timeduration += Time.deltaTime;
		}
	}
}
