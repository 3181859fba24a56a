/*
 * Plays two particle systems together. After 0.1 seconds it pauses the second one for 3 seconds
 * and then resumes it; DoPlayParticle starts the sequence.
 */
using UnityEngine;
using System.Collections;

public class PausebleParticle : MonoBehaviour {

    public ParticleSystem particle;
    public ParticleSystem particle2;

	void Start () {
        
	}

    IEnumerator test()
    {
        particle.Play();
        particle2.Play();
        yield return new WaitForSeconds(0.1f);
        particle2.Pause();
        yield return new WaitForSeconds(3f);
        particle2.Play();
    }
	
	public void DoPlayParticle(){
		StartCoroutine(test());
	}
	
	void Update () {

	}

}
