/*
 * On init, finds or creates an OpenWinExecutor under the AI, binds it to this AI and enables it.
 * On final it disables the executor, whose OnDisable then unsubscribes and stops its loop.
 */
using UnityEngine;

public class OpenWinStrategy : ATBaseStrategy
{
    OpenWinExecutor mExecutor;

    protected override void DoInit()
    {
        if (mExecutor == null)
        {
            mExecutor = ai.GetComponentInChildren<OpenWinExecutor>();
            if (mExecutor == null)
            {
                GameObject go = GoHelper.CreateGameObject(ai.transform, "OpenWinExecutor");
                mExecutor = go.AddComponent<OpenWinExecutor>();
            }
        }

        mExecutor.SetAI(atAI);
        mExecutor.enabled = true;
        base.DoInit();
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        if (mExecutor != null)
        {
            mExecutor.enabled = false;
        }
        base.DoFinal(nextMind);
    }
}
