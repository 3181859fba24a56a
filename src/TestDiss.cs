/*
 * On enable, puts mat on every child SkinnedMeshRenderer and plays animclip. After delay times the
 * clip length, it moves mat's _Percent from 0 to 1 (or from 1 to 0 when playBack) over `time`
 * seconds, then disables itself. OnDestroy puts back the shared materials captured in Awake,
 * matched by index.
 */
using UnityEngine;

public class TestDiss : MonoBehaviour {
	public Material mat;
    public bool playBack;
    public float delay;
    public string animclip;
    public float time;
	SkinnedMeshRenderer[] mrs;
	float timeduration = 0;
	Material[] originMats;
    Animation anim;
    bool gone = false;
	void Awake() {
		mrs = GetComponentsInChildren<SkinnedMeshRenderer> ();
        anim = GetComponent<Animation>();
		originMats = new Material[mrs.Length];
		int idx = 0;
		foreach (SkinnedMeshRenderer mr in mrs) {
			originMats [idx++] = mr.sharedMaterial;
		}
	}
    void OnEnable() {
        timeduration = playBack? 1 : 0;
        foreach (SkinnedMeshRenderer mr in mrs) {
			mr.sharedMaterial = mat;
		}
        gone = false;
        float t = anim[animclip].length;
        // delay is a fraction of the clip length; 0.5 on a 2-second clip starts the fade after 1
        // second.
        Invoke("Gone", delay * t);
        anim.Play(animclip);
    }
    void Gone() {
        gone = true;
    }
	void Update() {
        // Nothing changes until Gone has run.
        if (mat == null || !gone) return;
		if (playBack && timeduration > 0) {
            // Each frame moves the value by deltaTime / time; with time = 2, one second covers
            // half of the range.
            timeduration -= Time.deltaTime / time;
            if (timeduration < 0) timeduration = 0f;
		}else if(timeduration<1 && !playBack) {
            timeduration += Time.deltaTime / time;
            if(timeduration > 1) timeduration = 1f;
        }
           

        // All renderers share this one material, so a single call updates every one of them.
        mat.SetFloat ("_Percent", timeduration);
        if ((!playBack && timeduration >= 1)|| (playBack && timeduration <=0)) {
            enabled = false;
        }
	}
	void OnDestroy() {
        int idx = 0;
		foreach (SkinnedMeshRenderer mr in mrs) {
			mr.sharedMaterial = originMats [idx++];
		}
	}
}
