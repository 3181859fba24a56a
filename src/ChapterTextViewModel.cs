/*
 * Fades a GUITexture in from clear to the tint colour over InTime seconds after start, then
 * disables itself so Update stops.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// * 章节文字逻辑，控制文字出现消失
/// </summary>
public class ChapterTextViewModel : MonoBehaviour
{
    private GUITexture texture;
    private float time;
    public float InTime = 0.5f;
    public Color tint = Color.grey;

    private void Awake()
    {
        texture = gameObject.GetComponent<GUITexture>();
    }
    private void Start()
    {
        texture.color = Color.clear;
        texture.enabled = true;
        time = 0;
    }
    private void Update()
    {
        // If InTime is zero or less, the first Update disables the script and the texture stays
        // clear.
        if (time < InTime)
        {
            // Time grows before the lerp, so the last step can pass 1; Color.Lerp clamps it to the
            // tint.
            time += Time.deltaTime;
            FadeToColor(Color.clear, tint, time / InTime);
        }
        else
        {
            enabled = false;
        }
    }

    private void FadeToColor(Color from, Color to, float transition)
    {
        texture.color = Color.Lerp(from, to, transition);
    }
}
