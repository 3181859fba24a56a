/*
 * Opens window 9000009 on Start and runs the version check through GameStateService delay seconds
 * after Awake.
 */
using UnityEngine;

public class SplashScreenWin : WindowModel {
    public UIPlayTween mTween;
    public float delay = 2f;
    protected override void Awake() {
        base.Awake();
        // Invoke finds the method by its name string, so renaming SplashSceenOver silently stops
        // the version check.
        Invoke("SplashSceenOver", delay);
    }

    protected override void Start()
    {
        base.Start();
        UIService.OpenWin(9000009);
    }

    void SplashSceenOver() {
         GameStateService.CheckVersion();
    }
}
