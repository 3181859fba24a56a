/*
 * Holds one active playing method model and its view, creating the view under a shared
 * "PlayingMethod" GameObject and keeping the previous pair until Exited destroys the old view. The
 * expected order is SetPlayingMethod, then Enter and Exit for the active pair, and Exited to clean
 * up the replaced one.
 */
using UnityEngine;

public class PlayingMethodService : Singleton<PlayingMethodService>
{
    static GameObject mPMOwner;

    public static PlayingMethodModel gPlayingMethod { get; private set; }
    public static PlayingMethodViewModel gPlayingMethodView { get; private set; }

    static PlayingMethodModel gOldPlayingMethod;
    static PlayingMethodViewModel gOldPlayingMethodView;

    void onReturnToLogin()
    {
    }

    /// <summary>
    /// Calls Final on the current view, moves the current pair into the old slots, then builds a
    /// new view for pm; if the factory returns null the active view stays null and Enter skips it.
    /// </summary>
    public static void SetPlayingMethod(PlayingMethodModel pm)
    {
        if (gPlayingMethodView != null)
        {
            gPlayingMethodView.Final();
        }

        if (mPMOwner == null)
        {
            mPMOwner = GoHelper.CreateGameObject(instance.transform, "PlayingMethod");
        }
        gOldPlayingMethod = gPlayingMethod;
        gPlayingMethod = pm;
        gOldPlayingMethodView = gPlayingMethodView;
        gPlayingMethodView = PlayingMethodVMFactory.CreatePlayingMethodViewModel(mPMOwner.transform, pm);
        if (gPlayingMethodView != null)
        {
            gPlayingMethodView.datum = pm;
            gPlayingMethodView.Init();
        }
    }

    public static void Enter()
    {
        if (gPlayingMethodView != null)
        {
            gPlayingMethodView.Enter();
        }

        if (gPlayingMethod != null)
        {
            gPlayingMethod.ExecuteEnterCmd();
        }

        // Window filtering uses the current map's playing method ids, not the ids of pm.
        if (GameService.currMap != null)
        {
            MapModelBase map = GameService.currMap;
            UIService.FilterWindow(map.playingMethodId, map.subPlayingMethodId);
        }
    }

    /// <summary>
    /// Runs in the reverse order of Enter, with exit commands before the view's Exit.
    /// </summary>
    public static void Exit()
    {
        if (gPlayingMethod != null)
        {
            gPlayingMethod.ExecuteExitCmd();
        }

        if (gPlayingMethodView != null)
        {
            gPlayingMethodView.Exit();
        }
    }

    public static void Exited()
    {
        if (gOldPlayingMethodView != null)
        {
            gOldPlayingMethodView.Exited();
            GameObject.Destroy(gOldPlayingMethodView.gameObject);
        }
    }
}
