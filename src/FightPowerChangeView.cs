/*
 * Animates a combat-power change by counting from 0 to the difference. Positive changes use the
 * ascend label and effect, and negative ones use the descend pair. SetFPChange starts the
 * repeating PlayAnim; PlayAnim stops itself on reaching the target and schedules SetState, which
 * hides the object after mDelay.
 */
using UnityEngine;

public class FightPowerChangeView : UIViewModelBase
{
    public LabelModel mFPAscLab;
    public LabelModel mFPDescLab;

    public UIEffectModel mFPAscEffect;
    public UIEffectModel mFPDescEffect;

    private float curValue;
    private int newValue;
    private float m_nMoveLen;

    public float mStep = 20f;
    public float mInterval = 0.03f;
    public float mDelay = 0.5f;

    public void SetFPChange(int change)
    {
        mFPAscLab.gameObject.SetActive(change > 0);
        mFPDescLab.gameObject.SetActive(change < 0);

        // A zero change hides both labels and returns without animating.
        if (change.Equals(0))
        {
            return;
        }

        mFPAscEffect.gameObject.SetActive(change > 0);
        mFPDescEffect.gameObject.SetActive(change < 0);

        mFPAscEffect.SetState(true);

        // Cancels every pending call, both the running PlayAnim and a scheduled SetState, so a new
        // change restarts cleanly.
        CancelInvoke();
        curValue = 0;
        newValue = change;
        // The step spreads the change over mStep ticks. For example, +150 with mStep 20 adds 7.5
        // per tick, taking 20 ticks of 0.03 s, about 0.6 s.
        m_nMoveLen = (newValue - curValue) / mStep;
        InvokeRepeating("PlayAnim", 0f, mInterval);
    }

    private void PlayAnim()
    {
        curValue += m_nMoveLen;

        if (m_nMoveLen >= 0)
        {
            if (curValue >= newValue)
            {
                CancelInvoke("PlayAnim");
               
                // Clamps any overshoot so the final text shows the exact change.
                curValue = Mathf.Min(curValue, newValue);
                Invoke("SetState", mDelay);
            }
        }
        else
        {
            if (curValue <= newValue)
            {
                CancelInvoke("PlayAnim");
                
                curValue = Mathf.Max(curValue, newValue);
                Invoke("SetState", mDelay);
            }
        }

        // Positive values go to the ascend label with a '+' sign; all other values go to the
        // descend label.
        if (curValue > 0)
        {
            mFPAscLab.SetTextByStr("+" + (int)curValue);
        }
        else
        {
            mFPDescLab.SetTextByStr(((int)curValue).ToString());
        }
    }

    private void SetState()
    {
        gameObject.SetActive(false);
    }
}
