/*
 * Plays a countdown in which each number has its own tween and particle, indexed by the number
 * itself. PlayCountDown hides all tweens and starts a one-second tick that plays the current
 * number and then decrements. Once the count drops below zero, the object hides after a delay
 * taken from the last tween's playTime. DoUpdateView drives all this from a StartTimerCmd, either
 * showing one fixed index or counting down the time left.
 */
using UnityEngine;

public class CountDownInstView : CountDownView
{
    [ContextMenu("Init tweens")]
    private void InitTweens()
    {
        countDownTweens = GetComponentsInChildren<UIPlayTween>(true);
    }

    public UIPlayTween[] countDownTweens;
    public CountDownParticleView[] countDownParticles;

    UIPlayTween mCurrPt;
    CountDownParticleView mLastCountDownParticle;
    CountDownParticleView mCurCountDownParticle;
    
    private void PlayCount(int idx)
    {
        if (!MathHelper.InRange(idx, 0, countDownTweens.Length))
            return;

        mCurrPt = countDownTweens[idx];
        if(mCurrPt != null)
        {
            mCurrPt.gameObject.SetActive(true);
            mCurrPt.Play();
        }

        // Counting down, the previous number sits at idx + 1, so idx 2 turns particle 3 off and
        // particle 2 on.
        if(idx != (countDownParticles.Length - 1))
        {
            mLastCountDownParticle = countDownParticles[idx + 1];
        }
        mCurCountDownParticle = countDownParticles[idx];

        if(mLastCountDownParticle != null)
        {
            mLastCountDownParticle.InActiviteParticle();
        }
        if(mCurCountDownParticle != null)
        {
            mCurCountDownParticle.ActiviteParticle();
        }
    }

    private void HideSelf()
    {
        mCurrPt = null;

        gameObject.SetActive(false);
        for(int i = 0; i < countDownParticles.Length; i++)
        {
            if(countDownParticles[i] != null)
            {
                countDownParticles[i].InActiviteParticle();
            }
        }
    }

    private void CountDown()
    {
        if (countDown < 0)
        {
            // The delay is the last tween's playTime minus one second: a playTime of 1.5 hides
            // after 0.5 seconds, and a delay of 0.05 or less hides at once.
            var tttt = mCurrPt != null ? mCurrPt.playTime - 1 : 0f;
            if (tttt > 0.05f)
            {
                Invoke("HideSelf", tttt);
            }
            else
                HideSelf();
            return;
        }

        PlayCount(countDown);
        countDown--;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var m = liteDatum as StartTimerCmd;
        if(m == null)
        {
            gameObject.SetActive(false);
            return;
        }

        this.uid = m.timerUid;

        // A positive txtArtId shows that single index without starting the tick.
        if (m.txtArtId > 0)
        {
            PlayCount(m.txtArtId);
        }
        else
        {
            // Otherwise, the time remaining until validTime sets the starting count.
            var n = (int)TimerService.GetRemaintimeByValidtimeMs(m.validTime);
            
            PlayCountDown(n);
        }
    }

    public override void PlayCountDown(int count)
    {
        base.PlayCountDown(count);

        //准备
        for (int i = 0; i < countDownTweens.Length; i++)
        {
            var pt = countDownTweens[i];
            if (pt != null)
            {
                pt.gameObject.SetActive(false);
            }
        }

        gameObject.SetActive(true);
        CancelInvoke();
        InvokeRepeating("CountDown", 0f, 1f);
    }
}
