/*
 * Tracks the buffs on an actor and chooses which animated buff is shown. AddBuff and RemoveBuff
 * update mBuffs, install or uninstall the buff, and keep a separate list of animated buffs.
 * UpdateBuffPerform raises onAddBuffEvts when the front of that list changes, and onRemoveBuffEvts
 * once the list is empty. For the main actor only, a body change first clears all buffs, then
 * re-adds the role's buffs through a 0.01 s Invoke.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffAction : ActorAction
{
    public System.Action<BuffModel> onAddBuffEvts;
    public System.Action<BuffModel> onRemoveBuffEvts;

    private List<BuffModel> mBuffs = new List<BuffModel>();
    /// <summary>
    /// Holds only buffs with hasAnim, each at most once; after sorting, index 0 is the buff whose
    /// animation is shown.
    /// </summary>
    private List<BuffModel> mBuffByPerformWeight = new List<BuffModel>();
    private BuffModel mLastAnimBuff = null;

    protected override void DoInit()
    {
        base.DoInit();
        if (!actor.isMain)
        {
            return;
        }
        actor.bodyView.onBodyChangingEvts += OnBodyChangingEvt;
        actor.bodyView.onBodyChangedEvts += OnBodyChangedEvt;
    }

    private void OnBodyChangingEvt(ActorViewModel avm)
    {
        ClearBuff();
    }

    private void OnBodyChangedEvt(ActorViewModel avm)
    {
        if (avm == null)
        {
            return;
        }

        // Reset so the first animated buff re-added on the new body is announced again, even if it
        // is the same buff as before.
        mLastAnimBuff = null;
        if (role != null && role.buffs.count > 0)
        {
            Invoke("UpdateBuffs", 0.01f);
        }
    }

    private void UpdateBuffs()
    {
        if (role != null)
        {
            for (int i = 0, imax = role.buffs.count; i < imax; ++i)
            {
                BuffModel buff = role.buffs.GetModelAt(i);
                AddBuff(buff);
            }
        }
    }

    private void UpdateBuffPerform()
    {
        mBuffByPerformWeight.RemoveAll(x => x == null);
        if (mBuffByPerformWeight.Count > 0)
        {
            if (onAddBuffEvts != null)
            {
                // Ascending sort, so the lowest animPriority wins: buffs with 3 and 1 sort to [1,
                // 3], and the priority-1 buff is announced.
                mBuffByPerformWeight.Sort((l, r) => l.animPriority.CompareTo(r.animPriority));
                BuffModel value = mBuffByPerformWeight[0];
                if (mLastAnimBuff != value)
                {
                    mLastAnimBuff = value;
                    onAddBuffEvts(mLastAnimBuff);
                }
            }
        }
        else
        {
            // mLastAnimBuff is reset here only when a listener exists, and it is null if nothing
            // was announced before.
            if (onRemoveBuffEvts != null)
            {
                onRemoveBuffEvts(mLastAnimBuff);
                mLastAnimBuff = null;
            }
        }
    }

    private void AddAnimBuff(BuffModel value)
    {
        if (!value.hasAnim)
        {
            return;
        }
        if (mBuffByPerformWeight.Contains(value))
        {
            return;
        }
        mBuffByPerformWeight.Add(value);
        UpdateBuffPerform();
    }

    private void RemoveAnimBuff(BuffModel value)
    {
        if (!value.hasAnim)
        {
            return;
        }
        if (mBuffByPerformWeight.Contains(value))
        {
            mBuffByPerformWeight.Remove(value);
            UpdateBuffPerform();
        }
    }

    public void AddBuff(BuffModel buff)
    {
        if (buff == null)
        {
            return;
        }
        // mBuffs keeps duplicates, so a buff added twice is installed twice, while the animation
        // list still holds it once.
        mBuffs.Add(buff);
        AddAnimBuff(buff);
        buff.Install();
    }

    public void RemoveBuff(BuffModel buff)
    {
        mBuffs.Remove(buff);
        if (buff == null)
        {
            return;
        }
        buff.Uninstall();
        RemoveAnimBuff(buff);
    }

    public void ClearBuff()
    {
        // Iterates over a copy because RemoveBuff removes entries from mBuffs during the loop.
        List<BuffModel> removedBuffs = new List<BuffModel>(mBuffs);
        for (int i = 0, imax = removedBuffs.Count; i < imax; ++i)
        {
            RemoveBuff(removedBuffs[i]);
        }
    }
}
