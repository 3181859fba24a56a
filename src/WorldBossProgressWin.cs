/*
 * Clears the progress list each time the window opens, so ranks from an earlier opening are not
 * shown.
 */
using GameSprotoType;
using DG.Tweening;

public class WorldBossProgressWin : WindowModel
{
    public WorldBossProContentView contentView;

    private void OnOpen()
    {
        contentView.ResetAdapter();
    }
}
