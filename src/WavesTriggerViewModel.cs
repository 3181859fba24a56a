/*
 * Runs the enter commands once every id in waves is in the level service's passed-wave list,
 * rechecking on each pass-wave event. It subscribes in Awake and unsubscribes on destroy.
 */
using System.Collections.Generic;

public class WavesTriggerViewModel : LevelTriggerBase
{
    public List<int> waves;

    protected override void Awake()
    {
        base.Awake();

        LevelService.onPassWaveAddEvt += PassWaveAddEvt;
    }

    protected override void OnDestroy()
    {
        LevelService.onPassWaveAddEvt -= PassWaveAddEvt;

        base.OnDestroy();
    }

    private void PassWaveAddEvt(int id)
    {
        // A null or empty waves list never fires.
        if (LevelService.passWaves != null && waves != null && waves.Count > 0)
        {
            for (int i = 0, maxi = waves.Count; i < maxi; i++)
            {
                if (!LevelService.passWaves.Contains(waves[i]))
                    return;
            }
            EnterExecute();
        }
    }
}
