/*
 * Runs at most one scheme. Perform stops the AI's coroutines, finalizes the previous scheme with
 * the new one as its successor, then inits the new scheme and starts its coroutine. Each Think
 * ticks the current scheme, then finalizes and drops it once completed, or forces completion when
 * its overTime has passed.
 */
using System;
using UnityEngine;

public class Cerebellum : BaseMind
{
    public BaseScheme currScheme { get; private set; }
    public bool isExclusive { get { return currScheme != null && !currScheme.completed && currScheme.isExclusive; } }
    public Action onStopEvts;

    protected override void DoThink()
    {
        if (currScheme != null)
        {
            currScheme.Think();
            if (currScheme.completed)
            {
                currScheme.Final(null);
                currScheme = null;
            }
            else
            {
                bool timeout;

                //由于Scheme包括服务器端的，执行时间会比较长
                //这里处理对于时间极端短的Scheme的判断
                if (currScheme.overTime <= 0.001f)
                {
                    timeout = false;
                }
                else
                {
                    timeout = (Time.realtimeSinceStartup - currScheme.beginTime) > currScheme.overTime;
                }
                if (timeout)
                {
                    currScheme.Completed();
                }
            }
        }
    }

    public bool Perform(BaseScheme scheme)
    {
        if (scheme == null)
        {
            return false;
        }
        // Performing the scheme that is already running returns false, so BaseAI leaves its mask
        // unchanged.
        if (currScheme == scheme)
        {
            return false;
        }

        ai.StopAllCoroutines();

        var old = currScheme;
        if (old != null)
        {
            old.Final(scheme);
        }
        currScheme = scheme;
        currScheme.Init();
        ai.StartCoroutine(currScheme.Perform());
        return true;
    }

    public void Stop()
    {
        if (currScheme != null)
        {
            currScheme.Completed();
            if(onStopEvts != null)
            {
                onStopEvts();
            }

            ai.StopAllCoroutines();
        }
    }
}
