/*
 * Static helpers for playing methods. Load preloads the map for any playing method except login,
 * running weighted scene loaders in turn under nested loading-progress rates.
 * CreatePlayingMethodViewModel instantiates the view model prefab at the model's prefab path under
 * the given parent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
//玩法虚拟机工厂 - 用来管理和创建各类玩法视图模型对像 PlayingMethodViewModel
public class PlayingMethodVMFactory
{
    public PlayingMethodVMFactory()
    {
    }

    private static IEnumerator LoadScene(List<SceneBaseLoader> loaders)
    {
        if (loaders == null) yield break;
        float total = 0;
        for (int i = 0, max = loaders.Count; i < max; i++)
        {
            total += loaders[i].weight;
        }
        int index = 0;
        int max1 = loaders.Count;
        while(index < max1)
        {
            SceneBaseLoader loader = loaders[index];
            // Each loader's rate is its weight divided by the weight still to load, and that
            // weight is then removed; weights 1, 1 and 2 give rates 1/4, 1/3 and 1.
            float rate = loader.weight / total;

            LoadingService.PushRate(rate);
            total -= loader.weight;
            // The rate is pushed before the loader runs and popped after it finishes, so progress
            // nests around each load.
            yield return loader.Load();
            LoadingService.PopRate();
            index++;
        }
    }
    /// <summary>
    /// 预加载玩法资源-------------------地图资源
    /// </summary>
    /// <param name="pm"></param>
    /// <returns></returns>
    public static IEnumerator Load(PlayingMethodModel pm, MapModelBase map)
    {
        if (pm == null) yield break;
        // funcId is cast to the playing-method enum, and login skips map loading.
        PlayingMethodModel.PlayingMethodType pmType = (PlayingMethodModel.PlayingMethodType)pm.funcId;
        switch (pmType)
        {
            case PlayingMethodModel.PlayingMethodType.login:
                yield break;
        }

        List<SceneBaseLoader> loaders = new List<SceneBaseLoader>(4);
        loaders.Add(new MapLoader(map) { weight = 1 });
        yield return LoadScene(loaders);
    }

    public static PlayingMethodViewModel CreatePlayingMethodViewModel(Transform parent, PlayingMethodModel pm)
    {
        // A null model returns null without loading anything.
        if (pm == null) return null;
        return ResourcesService.LoadAndInstance<PlayingMethodViewModel>(pm.prefabPath, parent);
    }
}
