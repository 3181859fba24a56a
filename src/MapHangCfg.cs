using System.Collections;
using UnityEngine;

/// <summary>
/// How the automatic test hangs (fights on its own) in a map: for a random time between
/// hangTimeMin and hangTimeMax seconds, with the game's auto fight on.
/// </summary>
public class MapHangCfg : MonoBehaviour
{
    public float hangTimeMin = 60f;
    public float hangTimeMax = 180f;

    public AutoTestAI ai { get; private set; }

    public void SetAI(AutoTestAI value)
    {
        ai = value;
    }

    public float RandomTime()
    {
        return Random.Range(hangTimeMin, hangTimeMax);
    }

    /// <summary>
    /// Turns auto fight on, waits time seconds (or until this config is destroyed), then turns it
    /// off again.
    /// </summary>
    public IEnumerator Hang(float time)
    {
        AssistService.SetAuto(true);
        float end = Time.realtimeSinceStartup + time;
        while (this != null && Time.realtimeSinceStartup < end)
        {
            yield return null;
        }
        AssistService.SetAuto(false);
    }
}
