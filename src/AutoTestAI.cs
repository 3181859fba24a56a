/*
 * Runs a periodic thinking loop for the auto-test. Start builds the brain's strategies from
 * cfg.strategies, enabling schedules Think every thinkInterval seconds, and disabling stops the
 * loop and turns off auto assist.
 */
using UnityEngine;

public class AutoTestAI : BaseAI
{
    public static bool gTest = true;
    public AutoTestCfg cfg;

    public float thinkInterval = 1;

    void Start()
    {
        mBrain.parent = this;
        mCerebellum.parent = this;

        // cfg must be set before Start runs; AutoTest.Awake assigns it.
        for (int i = 0; i < cfg.strategies.Length; i++)
        {
            mBrain.AddMind(ATMindFactory.CreateStrategy(cfg.strategies[i]));
        }

        mBrain.Init();
        mCerebellum.Init();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Cancelling first prevents a second repeating call when the object is enabled again.
        CancelInvoke();
        InvokeRepeating("Think", 0, thinkInterval);
    }

    void OnDisable()
    {
        CancelInvoke();
        mCerebellum.Stop();

        if (ZoneService.ctrlledActor != null)
        {
            AssistService.SetAuto(false);
            AssistService.FocusActor(null);
        }
    }

    void Think()
    {
        mCerebellum.Think();
        mBrain.Think();
    }
}
