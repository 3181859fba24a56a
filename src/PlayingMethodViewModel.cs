/*
 * Base view model for a playing method, whose public Init, Enter, Exit, Exited and Final calls
 * each run a protected virtual hook for subclasses. Enter opens the mode's main window and makes
 * the self actor the controlled actor before DoEnter. Exited closes that window before DoExited.
 */
using UnityEngine;

//玩法虚拟机 - 用来控制玩法的流程
public class PlayingMethodViewModel : ViewModelBase
{

    public PlayingMethodModel playingMethodModel
    {
        get { return datumAs<PlayingMethodModel>(); }
    }

    protected virtual void DoInit() { }
    protected virtual void DoEnter() { }
    protected virtual void DoExit() { }
    protected virtual void DoExited() { }
    protected virtual void DoFinal() { }

    public void Init()
    {
        DoInit();
    }
    public void Enter()
    {
        UIService.OpenWindow(new Intent(null, playingMethodModel.mainWinId));
        ZoneService.SetCtrllerActor(ZoneService.selfActor);
        DoEnter();
    }
    public void Exit()
    {
        DoExit();
    }
    public void Exited()
    {
        UIService.CloseWindow(playingMethodModel.mainWinId);
        DoExited();
    }
    public void Final()
    {
        DoFinal();
    }
}
