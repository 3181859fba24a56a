using System.Collections;
using UnityEngine;

/// <summary>
/// Base of the automatic test's side jobs (changing equipment, opening windows), each a component
/// that runs its own coroutines while enabled. It gives them the test settings and the waits they
/// share.
/// </summary>
public class ATBaseExecutor : MonoBehaviour
{
    /// <summary>
    /// The test AI this job works for.
    /// </summary>
    public AutoTestAI ai { get; private set; }

    /// <summary>
    /// Settings of the running test: those of the AI, or the service's before an AI is set.
    /// </summary>
    public AutoTestCfg cfg
    {
        get { return ai != null && ai.cfg != null ? ai.cfg : AutoTestService.cfg; }
    }

    public void SetAI(AutoTestAI value)
    {
        ai = value;
    }

    /// <summary>
    /// True while the player is in a map, so the job may act.
    /// </summary>
    public bool valid
    {
        get { return GameService.isEnterdMap; }
    }

    /// <summary>
    /// Waits until the player has entered a map; at once when already in one.
    /// </summary>
    protected IEnumerator WaitEnteredMap()
    {
        while (!GameService.isEnterdMap)
        {
            yield return null;
        }
    }

    /// <summary>
    /// Waits count frames.
    /// </summary>
    protected IEnumerator WaitFrame(int count)
    {
        for (int i = 0; i < count; i++)
        {
            yield return null;
        }
    }

    /// <summary>
    /// A random time between min and max: the mean of draws random picks, so more draws keep it
    /// nearer the middle.
    /// </summary>
    protected float RandomTime(float min, float max, int draws = 1)
    {
        if (draws < 1)
        {
            draws = 1;
        }
        float sum = 0;
        for (int i = 0; i < draws; i++)
        {
            sum += Random.Range(min, max);
        }
        return sum / draws;
    }
}
