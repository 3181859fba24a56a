using System;
using System.Collections.Generic;

/// <summary>
/// One state of an FSMSystem. It knows which state each transition leads to, and raises
/// EnterState and LeaveState when the machine moves into or out of it. Subclasses can also act in
/// DoEntering and DoLeaving; they must call the base to keep the events raised.
/// </summary>
public class FSMState
{
    /// <summary>
    /// Transition id to the id of the state it leads to.
    /// </summary>
    protected Dictionary<int, int> mMap = new Dictionary<int, int>();

    public Action<FSMState> EnterState;
    public Action<FSMState> LeaveState;

    public int ID { get; private set; }

    public FSMState(int stateID)
    {
        ID = stateID;
    }

    /// <summary>
    /// Adds or replaces the state that trans leads to from here.
    /// </summary>
    public void AddTransition(int trans, int stateID)
    {
        mMap[trans] = stateID;
    }

    public void DeleteTransition(int trans)
    {
        mMap.Remove(trans);
    }

    /// <summary>
    /// The state trans leads to, or 0 when this state has no such transition.
    /// </summary>
    public int GetOutputState(int trans)
    {
        int stateID;
        return mMap.TryGetValue(trans, out stateID) ? stateID : 0;
    }

    public virtual void DoEntering()
    {
        if (EnterState != null)
        {
            EnterState(this);
        }
    }

    public virtual void DoLeaving()
    {
        if (LeaveState != null)
        {
            LeaveState(this);
        }
    }
}
