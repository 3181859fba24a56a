/*
 * Runs the enter commands when a layer-12 collider enters and the exit commands when it leaves.
 * Before the map has finished loading, the call is subscribed to GameService.onBroadLevelEvts
 * instead of running at once, and destroy unsubscribes both handlers.
 */
using UnityEngine;

public class ColliderTriggerViewModel : LevelTriggerBase
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer != 12)
            return;

        if (GameService.loadingState != GameService.LoadingState.enteredMap)
        {
            GameService.onBroadLevelEvts += EnterExecute;
            return;
        }

        EnterExecute();
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer != 12)
            return;

        if (GameService.loadingState != GameService.LoadingState.enteredMap)
        {
            GameService.onBroadLevelEvts += ExitsExecute;
            return;
        }

        ExitsExecute();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        GameService.onBroadLevelEvts -= EnterExecute;
        GameService.onBroadLevelEvts -= ExitsExecute;
    }
}
