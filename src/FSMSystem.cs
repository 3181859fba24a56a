using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finite state machine over FSMState objects. The first state added is the current one, without
/// being entered. PerformTransition follows the current state's transition: the old state is left,
/// then the new one entered. A transition the current state lacks is ignored. Leaving and entering
/// a state by a transition that points back to it runs both again.
/// </summary>
public class FSMSystem
{
    List<FSMState> mStates = new List<FSMState>();

    /// <summary>
    /// Raised for every state entered, before the state's own EnterState.
    /// </summary>
    public Action<FSMState> EnterState;
    /// <summary>
    /// Raised for every state left, after the state's own LeaveState.
    /// </summary>
    public Action<FSMState> LeaveState;

    /// <summary>
    /// Logs ignored transitions and bad states when set.
    /// </summary>
    public bool printDebug = true;

    public FSMState CurrentState { get; private set; }

    public int CurrentStateID
    {
        get { return CurrentState != null ? CurrentState.ID : 0; }
    }

    public void AddState(FSMState state)
    {
        if (state == null)
        {
            if (printDebug) Debug.LogError("FSM: null state is not allowed");
            return;
        }
        if (GetState(state.ID) != null)
        {
            if (printDebug) Debug.LogError("FSM: state " + state.ID + " was already added");
            return;
        }
        mStates.Add(state);
        if (CurrentState == null)
        {
            CurrentState = state;
        }
    }

    public void DeleteState(int stateID)
    {
        FSMState state = GetState(stateID);
        if (state != null)
        {
            mStates.Remove(state);
        }
    }

    public FSMState GetState(int stateID)
    {
        for (int i = 0; i < mStates.Count; ++i)
        {
            if (mStates[i].ID == stateID)
            {
                return mStates[i];
            }
        }
        return null;
    }

    public void PerformTransition(int trans)
    {
        if (CurrentState == null)
        {
            return;
        }
        int stateID = CurrentState.GetOutputState(trans);
        if (stateID == 0)
        {
            if (printDebug) Debug.LogError("FSM: state " + CurrentState.ID + " has no transition " + trans);
            return;
        }
        FSMState next = GetState(stateID);
        if (next == null)
        {
            if (printDebug) Debug.LogError("FSM: transition " + trans + " leads to missing state " + stateID);
            return;
        }

        FSMState last = CurrentState;
        last.DoLeaving();
        if (LeaveState != null)
        {
            LeaveState(last);
        }

        CurrentState = next;
        if (EnterState != null)
        {
            EnterState(next);
        }
        next.DoEntering();
    }
}
