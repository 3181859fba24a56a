/*
 * Collects the schemes recommended between ticks. On the next Think it picks the highest-priority
 * one, clears the list and asks the AI to perform it. After a switch, _CheckStrategy enables each
 * sub-strategy only if its layer bit is set in the AI's mask.
 */
using System.Collections.Generic;

public class Brain : CompositeMind
{
    private List<BaseScheme> mRecommends = new List<BaseScheme>();

    private BaseScheme SelectOptimalScheme()
    {
        if (mRecommends.Count <= 0)
        {
            return null;
        }

        mRecommends.Sort((BaseScheme lh, BaseScheme rh) => { return rh.priority.CompareTo(lh.priority); });
        return mRecommends[0];
    }

    protected override void DoInit()
    {
        base.DoInit();

        mRecommends.Clear();
    }

    protected override void DoThink()
    {
        base.DoThink();

        var scheme = SelectOptimalScheme();
        mRecommends.Clear();
        if (scheme != null)
        {
            ai.PerformScheme(scheme);
        }
    }

    public void _CheckStrategy()
    {
        for (int i = 0, n = mSubMinds.Count; i < n; ++i)
        {
            var strategy = mSubMinds[i] as BaseStrategy;
            if (strategy != null)
            {
                // For example, layer 2 tests 1 << 2 = 4; a mask of -1 has every bit set, so every
                // strategy stays valid.
                strategy.SetValid((1 << strategy.layer & ai.strategyMask) != 0);
            }
        }
    }

    public void _RecommendScheme(BaseScheme scheme)
    {
        if (scheme == null)
        {
            return;
        }

        mRecommends.Remove(scheme);
        mRecommends.Add(scheme);
    }
}
