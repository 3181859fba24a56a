/*
 * Fades the splash music out when the window is asked to close, and allows the close only once the
 * volume is below 0.1 or no audio source is set.
 */
using UnityEngine;
using DG.Tweening;

public class SplashMusicWin : WindowModel {
    public AudioSource ac;
    public float fadeTime = 0.2f;
    void OnQueryClose(bool first) {
        if (first) {
            // The fade starts only on the first query; later queries just recheck the volume.
            ac.DOFade(0f, fadeTime);
        }
        queryClosed = (ac == null || ac.volume < 0.1f);
    }
}
