/*
 * Welfare page that resets and refreshes its seven-day list on Start.
 */
using UnityEngine;

public class SevenDay : WelfareViewModel
{
    public SevenDayAdapter sevenDayAdapter;

    protected override void Start()
    {
        base.Start();
        sevenDayAdapter.SetParam();
    }
}
