/*
 * While time runs slowed, advances the particle system by real time each frame.
 */
using UnityEngine;


/// <summary>
/// * 技能用，更新非unscaled类型数据
/// </summary>
public class UpdatePaticle : MonoBehaviour {
    public ParticleSystem particle;

    void Update()
    {
        if (Time.timeScale < 1)
        {
            particle.Simulate(Time.unscaledDeltaTime,true,false);
        }
    }
}
