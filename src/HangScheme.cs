/*
 * Moves the character to the target map, then hangs there for a random time using a temporary
 * MapHangCfg component. TransToMap turns AutoTestService.changeEquipValid off during the move so
 * the equipment loop pauses. PerformCo gives up if the map did not change. DoFinal destroys the
 * component and turns auto assist off.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HangScheme : ATBaseScheme
{
    public int mapId;
    List<AssetBundleInfo> mABIs;
    MapHangCfg mCfg;
    
    protected override void DoFinal(BaseMind nextMind)
    {
        if (mCfg != null)
        {
            GameObject.Destroy(mCfg.gameObject);
        }
        mCfg = null;

        AssetBundleService.DecAssetBundles(mABIs);
        mABIs = null;

        AssistService.SetAuto(false);
        AssistService.FocusActor(null);

        base.DoFinal(nextMind);
    }

    IEnumerator TransToMap(MapModelBase m)
    {
        if (m == null)
        {
            yield break;
        }
        // When already on the target map, no transfer happens and changeEquipValid is left as it
        // is.
        if (Singleton<MapService>.instance.CurMapId == mapId)
        {
            yield break;
        }

        AutoTestService.changeEquipValid = false;

        yield return new WaitForSeconds(0.3f);

        m.TransTo();

        yield return new WaitForSeconds(5);

        // The 20-second limit below counts from here, after the fixed 5-second wait.
        float waitBeg = Time.realtimeSinceStartup;

        yield return new WaitForSeconds(0.3f);

        while (Singleton<MapService>.instance.CurMapId != mapId)
        {
            yield return null;
            const float waitMax = 20f;
            // After 20 seconds the loop gives up; PerformCo then sees the wrong map and ends.
            if (Time.realtimeSinceStartup - waitBeg > waitMax)
            {
                break;
            }
        }

        yield return WaitEnteredMap();
        yield return new WaitForSeconds(0.3f);

        AutoTestService.changeEquipValid = true;
    }

    protected override IEnumerator PerformCo()
    {
        MapModelBase m = Singleton<MapService>.instance.GetMap(mapId);

        yield return TransToMap(m);

        if (Singleton<MapService>.instance.CurMapId != mapId)
        {
            yield break;
        }

        // Each run replaces any earlier config component with a fresh one under the AI.
        if (mCfg != null)
        {
            GameObject.Destroy(mCfg.gameObject);
            mCfg = null;
        }

        if (mCfg == null)
        {
            GameObject go = GoHelper.CreateGameObject(ai.transform, "TempMapCfg");
            mCfg = go.AddComponent<MapHangCfg>();
            // Lets one frame pass after adding the component, before it is used.
            yield return null;
        }

        mCfg.SetAI(atAI);

        // Stops here if the scheme is no longer valid, for example if the role died during the
        // transfer.
        if (!valid)
        {
            yield break;
        }

        if (mCfg == null)
        {
            yield return new WaitForSeconds(2);
        } else
        {
            float t = mCfg.RandomTime();
            // Keeps the time limit 10 seconds past the hang time, so a draw of 50 gives an
            // overtime of 60.
            SetOverTime(t + 10);
            yield return mCfg.Hang(t);
        }
    }
}
