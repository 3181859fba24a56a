using UnityEngine;

/// <summary>
/// Switch and settings of the automatic test run. While autoTest is on, an AutoTest component on
/// this service plays the game by itself through the login, role and in-game states.
/// </summary>
public class AutoTestService : Singleton<AutoTestService>
{
    public static bool autoTest;

    /// <summary>
    /// Settings the running AutoTest loaded; null until it has.
    /// </summary>
    public static AutoTestCfg cfg { get; private set; }

    /// <summary>
    /// Whether the test may change equipment now (off while it is hanging in a fight).
    /// </summary>
    public static bool changeEquipValid = true;

    public static void SetAutoTestCfg(AutoTestCfg value)
    {
        cfg = value;
    }

    /// <summary>
    /// Turns the automatic test on (adding its AutoTest component) or off (removing it).
    /// </summary>
    public static void SetAutoTest(bool value)
    {
        autoTest = value;
        if (instance == null)
            return;

        AutoTest test = instance.GetComponent<AutoTest>();
        if (value)
        {
            if (test == null)
            {
                test = instance.gameObject.AddComponent<AutoTest>();
            }
            test.autoTest = true;
        }
        else if (test != null)
        {
            Destroy(test);
        }
    }
}
