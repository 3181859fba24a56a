/*
 * Holds child minds sorted by descending priority and forwards parent changes, Init, Think and
 * Final to them in that order. Children share this mind's parent rather than pointing at this
 * mind.
 */
using System;
using System.Collections.Generic;

public class CompositeMind : BaseMind
{
    protected List<BaseMind> mSubMinds = new List<BaseMind>();
    public bool hasMind { get { return mSubMinds.Count > 0; } }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        for (int i = 0, n = mSubMinds.Count; i < n; ++i)
        {
            mSubMinds[i].parent = parent;
        }
    }

    protected override void DoInit()
    {
        if (!hasMind)
        {
            return;
        }

        for (int i = 0, n = mSubMinds.Count; i < n; ++i)
        {
            mSubMinds[i].Init();
        }
    }

    protected override void DoThink()
    {
        if (!hasMind)
        {
            return;
        }

        for (int i = 0, n = mSubMinds.Count; i < n; ++i)
        {
            // This is checked again before each child, so if this mind stops thinking partway
            // through a pass, the remaining children are skipped.
            if (!thinking)
            {
                return;
            }
            mSubMinds[i].Think();
        }
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        if (!hasMind)
        {
            return;
        }

        for (int i = 0, n = mSubMinds.Count; i < n; ++i)
        {
            mSubMinds[i].Final(nextMind);
        }
    }

    public void AddMind(BaseMind mind)
    {
        if (mind == null)
        {
            return;
        }

        mind.parent = parent;
        // Resume clears any paused flag left over from earlier use. The sort then puts higher
        // priority first; for example, priorities 1, 5, 3 are ordered 5, 3, 1.
        mind.Resume();
        mSubMinds.Add(mind);
        mSubMinds.Sort((BaseMind lh, BaseMind rh) => { return rh.priority.CompareTo(lh.priority); });
    }

    public BaseMind FindMind(string name)
    {
        return mSubMinds.Find(x => string.Equals(x.name, name));
    }

    public void Clear()
    {
        Final(null);
        mSubMinds.Clear();
    }
}
