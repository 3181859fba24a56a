/*
 * Title window that forwards a menu selection to its menu view as a simulated click.
 */
using GameSprotoType;
using Sproto;

public class TitleWin : WindowModel
{
    public TitleWin_MenuVIew myMenuView;
    public void SelToClickMenu(GameMenuItem menu)
    {
        myMenuView.SimulateClickAMenu(menu);
    }
}
