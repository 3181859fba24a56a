/*
 * Opens a second window from an intent built with 9190007 when this window opens, and closes that
 * same instance when it closes.
 */
using UnityEngine;

public class BattleField20V20Win : WindowModel {
    private WindowModel win;
    protected void OnOpen()
    {
        win = UIService.OpenWindow(new Intent(null, 9190007));
    }
    protected void OnClose()
    {
        UIService.CloseWindow(win);
    }
}
