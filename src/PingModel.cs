/*
 * Tracks round-trip latency to the game server. AddResponseTime sums reply times and reading
 * pingValue averages them. PingGame keeps at most one ping in flight, and pingViewValue reports
 * the outstanding wait when it exceeds the average.
 */
using UnityEngine;

public class PingModel : LiteModel
{
    float mLastPingStart;
    float mLastValidPingStart;

    long mCount;
    long mTotal;
    long mLastPingValue;

    public PingModel()
    {
        pinging = false;
    }

    public bool pinging { get; private set; }
    /// <summary>
    /// Reading consumes the samples: the average is cached and the sums reset. Example: samples 40
    /// and 60 give 50; a read with no new samples returns 50 again.
    /// </summary>
    public int pingValue { get {
            int ret = 0;
            if (mCount > 0)
            {
                ret = (int)(mTotal / mCount);
                mLastPingValue = ret;
            }
            else
            {
                ret = (int)mLastPingValue;
            }
            mCount = 0;
            mTotal = 0;
            return ret;
        } }

    public int pingViewValue
    {
        get
        {
            int delay = pingValue;
            if (pinging)
            {
                int delta = (int)((Time.realtimeSinceStartup - mLastPingStart) * 1000);
                return delta > delay ? delta : delay;
            }
            return delay;
        }
    }

    public void PingGame()
    {
        // A ping unanswered for 3 seconds is resent; mLastValidPingStart keeps when the first
        // unanswered one started.
        if (pinging && (Time.realtimeSinceStartup - mLastPingStart) < 3f)
        {
            return;
        }

        if (!pinging)
        {
            mLastValidPingStart = Time.realtimeSinceStartup;
            NetService.instance.SendedPing();
        }

        pinging = true;
        mLastPingStart = Time.realtimeSinceStartup;
        GameFacade.QuestPingGame(mLastPingStart, (rsp) =>
        {
            pinging = false;
            NetService.instance.ResetPing();
        });
    }

    public void AddResponseTime(long time)
    {
        mCount++;
        mTotal += time;
    }

    public void Clear()
    {
        pinging = false;
        mTotal = 0;
        mCount = 0;
        mLastPingValue = 0;
        NetService.instance.ResetPing();
    }
}
