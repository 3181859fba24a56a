/*
 * Turns one countdown particle object on or off for CountDownInstView, and does nothing when no
 * particle is assigned.
 */
using UnityEngine;

public class CountDownParticleView : UIViewModelBase {

	public GameObject particle;

    /// <summary>  
    /// 激活特效  
    /// </summary>  
    public void ActiviteParticle()
    {
        if(particle != null)
        {
            particle.SetActive(true);
        }
    }

    /// <summary>    
    /// 停用特效  
    /// </summary>  
    public void InActiviteParticle()
    {
        if(particle != null)
        {
            particle.SetActive(false);
        }
    }
}
