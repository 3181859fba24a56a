/*
 * Counts down in a single label, one step per second, replaying a tween on each step.
 */
using UnityEngine;

public class CountDownCommonView : CountDownView
{
    public UILabel lbl;
    public UIPlayTween playTween;

    private void CountDown()
    {
        countDown--;
        if (countDown < 0)
        {
            return;
        }

        lbl.text = countDown.ToString();
        if (playTween != null)
        {
            playTween.Play();
        }
    }

    public override void PlayCountDown(int count)
    {
        base.PlayCountDown(count);

        gameObject.SetActive(true);
        CancelInvoke();
        // The first tick runs at once and decrements first, so a count of 3 shows 2, 1 and then 0.
        InvokeRepeating("CountDown", 0, 1f);
    }


}
