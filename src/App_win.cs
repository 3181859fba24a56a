using UnityEngine;

public class App_win : MonoBehaviour, IAppPlatform
{

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Desktop gives no battery reading, so full charge, 1, is reported.
    /// </summary>
    public float GetBatteryCapacity()
    {
        return 1;
    }
}
