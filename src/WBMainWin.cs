/*
 * Window type that adds nothing of its own to WindowModel.
 */
using GameS2CSprotoType;

public class WBMainWin : WindowModel
{
        
}
