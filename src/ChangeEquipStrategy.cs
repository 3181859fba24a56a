/*
 * Strategy that runs a ChangeEquipExecutor. On init it finds one under the AI or creates a child
 * object holding one, then binds it to this AI and enables it. On final it stops the executor and
 * disables it.
 */
using UnityEngine;

public class ChangeEquipStrategy : ATBaseStrategy
{
    ChangeEquipExecutor mExecutor;

    protected override void DoInit()
    {
        if (mExecutor == null)
        {
            // Reusing an existing executor means repeated inits don't add more children.
            mExecutor = ai.GetComponentInChildren<ChangeEquipExecutor>();
            if (mExecutor == null)
            {
                GameObject go = GoHelper.CreateGameObject(ai.transform, "ChangeEquipExecutor");
                mExecutor = go.AddComponent<ChangeEquipExecutor>();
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
            // Stopping its coroutines and disabling it means no equip commands are sent while inactive.
            mExecutor.StopAllCoroutines();
            mExecutor.enabled = false;
        }
        base.DoFinal(nextMind);
    }

    protected override void DoThink()
    {
        base.DoThink();
    }
}
