/*
 * Keeps a list of Realtimer objects, creates them in AddTimer for the public Invoke variants, and
 * advances them once per Update call. Removal is deferred. A true result from UpdateTimer and
 * every RemoveTimer overload only queue timers in mDelTimers, and Update drops them from mTimers
 * after the tick loop. Adding a timer raises TimerService.onTimerDataChangeEvts if it has
 * subscribers, and so does each removal-queue entry that Update processes.
 */
using System;
using System.Collections.Generic;

public class RealtimerSet : LiteModelBase
{
    List<Realtimer> mTimers = new List<Realtimer>();
    /// <summary>
    /// Timers waiting for removal. The tick loop and RemoveTimer fill it, and the end of Update
    /// empties it.
    /// </summary>
    List<Realtimer> mDelTimers = new List<Realtimer>();

    public RealtimerSet()
    {

    }

    Realtimer AddTimer(float intervalValue, int countValue, Action<Realtimer> updateEvtValue, Action<Realtimer> completedEvtValue, int classity)
    {
        // A non-positive interval creates nothing and returns null, so every Invoke wrapper can
        // return null.
        if (intervalValue <= 0)
            return null;

        Realtimer timer = new Realtimer(intervalValue, countValue, updateEvtValue, completedEvtValue, classity);
        mTimers.Add(timer);

        if (TimerService.onTimerDataChangeEvts != null)
            TimerService.onTimerDataChangeEvts();

        return timer;
    }

    public void Update()
    {
        if (0 < mTimers.Count)
        {
            // The count is captured up front, so timers that callbacks add during this loop are
            // first ticked on the next Update.
            for (int i = 0, cnt = mTimers.Count; i < cnt; i++)
            {
                Realtimer timer = mTimers[i];

                // Skips timers already queued by an earlier tick or a RemoveTimer call, so a
                // cancelled timer is not ticked again before it is dropped.
                if (!mDelTimers.Contains(timer))
                {
                    // A true result queues the timer. Removing only after the loop keeps mTimers
                    // stable while it is being indexed.
                    if (timer.UpdateTimer())
                    {
                        mDelTimers.Add(timer);
                    }
                }
            }

        }

        if (0 < mDelTimers.Count)
        {
            for (int i = 0, cnt = mDelTimers.Count; i < cnt; i++)
            {
                mTimers.Remove(mDelTimers[i]);

                if (TimerService.onTimerDataChangeEvts != null)
                    TimerService.onTimerDataChangeEvts();
            }
            mDelTimers.Clear();
        }
    }



    public Realtimer Invoke(float time, Action<Realtimer> completedEvt, int classify = 0)
    {
        return AddTimer(time, 1, null, completedEvt, classify);
    }


    public Realtimer InvokeRepeat(float time, int cnt, Action<Realtimer> updateEvt, Action<Realtimer> completedEvt, int classify = 0)
    {
        return AddTimer(time, cnt, updateEvt, completedEvt, classify);
    }

    public Realtimer InvokeSecond(Action<Realtimer> updateEvt, int classify = 0)
    {
        // One-second interval with count 0 and only an update callback.
        return AddTimer(1.0f, 0, updateEvt, null, classify);
    }

    public Realtimer InvokeCountDown(int count, Action<Realtimer> updateEvt, Action<Realtimer> completedEvt, int classify = 0)
    {
        return AddTimer(1.0f, count, updateEvt, completedEvt, classify);
    }

    public void RemoveTimer(Action<Realtimer> evt)
    {
        // Without this check, a null argument would match and queue every timer that lacks an
        // update or completion callback, such as those made by Invoke.
        if (evt == null)
        {
            return;
        }

        var findedTimers = mTimers.FindAll(
            delegate(Realtimer x) {
                return x.updateEvt == evt
                    || x.completedEvt == evt;
            }
        );

        if (findedTimers != null)
        {
            mDelTimers.AddRange(findedTimers);
        }
    }

    public void RemoveTimer(int index)
    {
        var findedTimers = mTimers.FindAll(
            delegate (Realtimer x)
            {
                return x.index == index;
            }
        );

        if (findedTimers != null)
        {
            mDelTimers.AddRange(findedTimers);
        }
    }

    public void RemoveTimer(Realtimer timer)
    {
        mDelTimers.Add(timer);
    }

    /// <summary>
    /// Returns a new list. Timers queued for removal still appear in it until the next Update.
    /// </summary>
    public List<Realtimer> GetTimersByClassify(int classify)
    {
        return mTimers.FindAll(
            delegate(Realtimer x) {
                return x.classify == classify;
            }
        );
    }
}
