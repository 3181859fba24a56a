/*
 * Polled timer on unscaled time. Each UpdateTimer call checks whether an interval has passed,
 * counts the tick, and invokes either the update callback or, on the final tick, the completion
 * callback. A true result tells the owner the timer is finished.
 */
using UnityEngine;

public class Realtimer : LiteModelBase
{
    static int gIndex = 0;
    int mCounter = 0;
    float mLastUpdatedTime;
    public enum State
    {
        updating,
        completed
    }
    public int classify { get; private set; }
    public int index { get; private set; }
    public State state { get; private set; }
    public bool isUpdating { get { return state == State.updating; } }
    public bool isCompleted { get { return state == State.completed; } }
    /// <summary>
    /// 时间间隔
    /// </summary>
    public float interval { get; private set; }
    /// <summary>
    /// 执行次数
    /// </summary>
    public int count { get; private set; }
    /// <summary>
    /// 剩余次数
    /// </summary>
    public int currCount { get { return count - mCounter; } }
    /// <summary>
    /// 更新委托
    /// </summary>
    public System.Action<Realtimer> updateEvt { get; private set; }
    /// <summary>
    /// 结束委托
    /// </summary>
    public System.Action<Realtimer> completedEvt { get; private set; }

    public Realtimer(float intervalValue, int countValue, System.Action<Realtimer> updateEvtValue
        , System.Action<Realtimer> completedEvtValue, int classify)
    {
        // Each construction increments the shared counter first, so the first timer gets index 1
        // and indices keep growing across all timers.
        index = gIndex = gIndex + 1;
        this.classify = classify;

        state = State.updating;
        mCounter = 0;
        mLastUpdatedTime = Time.unscaledTime;
        interval = intervalValue;
        count = countValue;
        updateEvt = updateEvtValue;
        completedEvt = completedEvtValue;
    }

    bool CheckEvtValid()
    {
        updateEvt = DelegateHelper.ClearNullTarget(updateEvt);
        completedEvt = DelegateHelper.ClearNullTarget(completedEvt);
        return updateEvt != null || completedEvt != null;
    }

    void Update()
    {
		if (updateEvt != null)
		{
			updateEvt(this);
		}
    }

    void Complete()
    {
		if (completedEvt != null)
		{
			completedEvt(this);
		}
    }

    public bool UpdateTimer()
    {
        if (Time.unscaledTime - mLastUpdatedTime < interval)
		{
			return false;
		}
        // When every callback is gone, true ends the timer without counting the tick or changing
        // state.
        if (!CheckEvtValid())
        {
            return true;
        }
        ++mCounter;
        // A count of zero or less never completes here. With count 3, ticks one and two call
        // updateEvt and tick three only calls completedEvt, so updateEvt runs count minus one
        // times.
        if (count > 0 && mCounter >= count)
        {
			state = State.completed;
            Complete();
            return true;
        }
        Update();
        // Advancing by interval instead of resetting to now keeps ticks on a fixed grid. After a
        // long stall, each later call fires one tick until the timer has caught up.
        mLastUpdatedTime += interval;
		return false;
    }
}
