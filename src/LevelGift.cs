using UnityEngine;

/// <summary>
/// Welfare page of the level gifts.
/// </summary>
public class LevelGift : WelfareViewModel
{
    public LevelGiftAdapter levelGiftAdapter;

    protected override void Start()
    {
        base.Start();
        levelGiftAdapter.SetParam();
    }
}
