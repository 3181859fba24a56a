/*
 * A composite mind that runs as a coroutine. Perform stamps the start time, waits on PerformCo
 * until the scheme completes, then marks it completed. The Cerebellum checks the elapsed time
 * against overTime, and the mode decides exclusivity.
 */
using System.Collections;
using UnityEngine;

public class BaseScheme : CompositeMind
{
    public int strategyMask = -1;
    public SchemeMode mode { get; set; }
    public bool isSimple { get { return mode == SchemeMode.simple; } }
    public bool isExclusive { get { return mode == SchemeMode.exclusive || mode == SchemeMode.playerExclusive; } }
    public bool isPlayerExclusive { get { return mode == SchemeMode.playerExclusive; } }
    public float beginTime { get; private set; }
    public float overTime { get; private set; }

    public enum SchemeMode
    {
        simple,
        exclusive,
        playerExclusive,
    }

    protected void AddExecutor(BaseExecutor executor)
    {
        // Executors get the scheme's own parent rather than the scheme, and they keep a direct
        // link back through scheme.
        executor.parent = parent;
        executor.scheme = this;
        AddMind(executor);
    }

    protected virtual IEnumerator PerformCo()
    {
        while (!completed)
        {
            yield return null;
        }
    }

    public void SetOverTime(float value)
    {
        overTime = value;
    }

    public IEnumerator Perform()
    {
        beginTime = Time.realtimeSinceStartup;
        yield return PerformCo();
        Completed();
    }
}
