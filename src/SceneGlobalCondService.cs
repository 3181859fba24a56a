/*
 * Keeps a public list of scene condition views and shows or hides every one sharing a sceneCondId
 * by toggling its GameObject active.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneGlobalCondService :Singleton<SceneGlobalCondService>
{
    public static List<SceneCondViewModel> sceneTargets = new List<SceneCondViewModel>();

    /// <summary>
    /// Works on a FindAll snapshot, so several views with one id all change together and no match
    /// does nothing.
    /// </summary>
    public static void EnableTarget(int id)
    {
        List<SceneCondViewModel> scms = GetSceneCond(id);
        for (int i = 0, max = scms.Count; i < max; i++)
        {
            if (scms[i] != null)
            {
                scms[i].gameObject.SetActive(true);
            }
        }
    }

    public static void DisableTarget(int id)
    {
        List<SceneCondViewModel> scms = GetSceneCond(id);
        for (int i = 0, max = scms.Count; i < max; i++)
        {
            if (scms[i] != null)
            {
                scms[i].gameObject.SetActive(false);
            }
        }
    }

    static List<SceneCondViewModel> GetSceneCond(int id)
    {
        return sceneTargets.FindAll(x => x.sceneCondId == id);
    }

    #region 剔除无效引用
    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue<SceneCondViewModel>(sceneTargets);
    }
    #endregion
}
