/*
 * Feeds a point light into shaders through global values. OnEnable pushes the Light's intensity,
 * range and colour once and selects the Light_On keyword over Light_Off, and OnDisable reverses
 * the keywords. While player is set, Update sends the player's position raised by lightoffset as
 * pointLightPos every frame.
 */
using UnityEngine;

public class MainPlayerLight : MonoBehaviour
{
    public Light mylight;
    private Vector4 light_pos;
    public Transform player;
    public float lightoffset=4f;
    // Use this for initialization
    void Start()
    {
        // Only w is set here; Update overwrites x, y and z each frame, so w stays 1.
        light_pos.w = 1;
    }

    void SetLightParam()
    {
        // These values are sent only on enable, so later changes to the Light reach shaders only
        // after re-enabling.
        Shader.SetGlobalFloat("Intensity", mylight.intensity);
        Shader.SetGlobalFloat("pointLightRange", mylight.range);
        Shader.SetGlobalColor("pointLightColor", mylight.color);
    }
    void OnEnable()
    {
        SetLightParam();
        Shader.EnableKeyword("Light_On");
        Shader.DisableKeyword("Light_Off");
    }
    void OnDisable()
    {
        Shader.DisableKeyword("Light_On");
        Shader.EnableKeyword("Light_Off");
    }

    void Update()
    {
        if (player == null)
        {
            return;
        }
        light_pos.x = player.position.x;
        light_pos.y = player.position.y + lightoffset;
        light_pos.z = player.position.z;
        Shader.SetGlobalVector("pointLightPos", light_pos);
    }
}
