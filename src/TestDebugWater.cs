/*
 * Forces the WATER_EDGEBLEND_ON keyword globally and drives the global _FixedTime value in fixed
 * steps, looping from 0 to 30. In Start it sets cam's clip planes to 1 and 500 and adds a depth
 * texture to cam.
 */
using UnityEngine;

public class TestDebugWater : MonoBehaviour {
	public Camera cam;
	float timeNow = 0;

	void FixedUpdate () {
		Shader.EnableKeyword ("WATER_EDGEBLEND_ON");
		Shader.DisableKeyword ("WATER_EDGEBLEND_OFF");

		timeNow += Time.fixedDeltaTime;
		if (timeNow > 30) {
			// Subtracting keeps the overshoot instead of resetting to zero; for example, 29.99 +
			// 0.02 = 30.01 becomes 0.01.
			timeNow -= 30;
		}
		Shader.SetGlobalFloat ("_FixedTime", timeNow);
	}
	void Start () {
		if (cam != null) {
			cam.nearClipPlane = 1;
			cam.farClipPlane = 500;
			cam.depthTextureMode |= DepthTextureMode.Depth;
		}
	}
}
