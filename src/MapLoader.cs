using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads a map's scenes: the old map's scenes are unloaded, then the main level is loaded alone and
/// the additive and local story levels are added to it. The names of the loaded scenes are kept so
/// ClearOldMapCo can unload them.
/// </summary>
public class MapLoader : SceneBaseLoader
{
    static List<string> gLoadedLevels = new List<string>();

    MapModelBase mMap;

    public MapLoader(MapModelBase map)
    {
        mMap = map;
    }

    public override IEnumerator Load()
    {
        LoadingService.PushRate(0.2f);
        yield return ClearOldMapCo();
        LoadingService.PopRate();

        if (mMap == null)
            yield break;

        LoadingService.PushRate(0.7f);
        yield return LoadLevelCo(mMap.levelRes, LoadSceneMode.Single);
        LoadingService.PopRate();

        LoadingService.PushRate(0.5f);
        yield return LoadLevelCo(mMap.levelAdditiveRes, LoadSceneMode.Additive);
        LoadingService.PopRate();

        LoadingService.PushRate(1f);
        yield return LoadLevelCo(mMap.levelLocalStoryRes, LoadSceneMode.Additive);
        LoadingService.PopRate();
    }

    static IEnumerator LoadLevelCo(string levelName, LoadSceneMode mode)
    {
        if (string.IsNullOrEmpty(levelName))
            yield break;

        yield return ResourcesService.LoadLevelAsync(levelName, mode);
        if (mode == LoadSceneMode.Single)
        {
            gLoadedLevels.Clear();
        }
        gLoadedLevels.Add(levelName);
    }

    /// <summary>
    /// Unloads the scenes of the map loaded last, the additive ones first.
    /// </summary>
    public static IEnumerator ClearOldMapCo()
    {
        for (int i = gLoadedLevels.Count - 1; i >= 0; --i)
        {
            string levelName = gLoadedLevels[i];
            Scene scene = SceneManager.GetSceneByName(levelName);
            // The last scene can't be unloaded; loading the next one in Single mode replaces it.
            if (scene.isLoaded && SceneManager.sceneCount > 1)
            {
                yield return ResourcesService.UnloadLevelAsync(levelName);
            }
        }
        gLoadedLevels.Clear();
    }
}
