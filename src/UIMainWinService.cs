/*
 * Keeps one hidden instance of a template main window and indexes its direct children by memId, so
 * views can borrow those transforms and return them later. GetViewTrans lazily loads the template
 * on first use, and RestoreViewTrans reparents a view under it, or destroys the view if the
 * template is gone. DestroyMainWin destroys the template, clears the index and releases its asset
 * bundles; onReturnToLogin calls it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class UIMainWinService : Singleton<UIMainWinService>
{
    private static GameObject gTempMainWin = null;
    /// <summary>
    /// Asset bundles recorded when the template is loaded and released again in DestroyMainWin.
    /// </summary>
    private static List<AssetBundleInfo> gTempMainWinABIs = new List<AssetBundleInfo>();
    private static Dictionary<int, Transform> gComponents = new Dictionary<int, Transform>();

    public Action<bool> OpenExtendBtnEvt; // 打开扩展菜单按钮

    private void onReturnToLogin()
    {
        DestroyMainWin();
    }


    private void LoadTempMainWin()
    {
        // Loads at most once while the template exists. After DestroyMainWin, the next call loads
        // it again.
        if (gTempMainWin != null)
        {
            return;
        }
        gTempMainWin = ResourcesService.LoadAndInstance(Singleton<UIDefCfg>.instance.tempMainWinPath, UIService.uiRoot.transform, gTempMainWinABIs);
        if (gTempMainWin == null)
        {
            Debug.LogError("Can't load temp main win!");
            return;
        }
        // The template stays inactive, far off-screen and at unit scale.
        gTempMainWin.SetActive(false);
        gTempMainWin.transform.localPosition = new Vector3(-5000, -5000, 0);
        gTempMainWin.transform.localScale = Vector3.one;
        for (int i = 0, imax = gTempMainWin.transform.childCount; i < imax; i++)
        {
            Transform trans = gTempMainWin.transform.GetChild(i);
            UIViewModelBase comp = trans.GetComponent<UIViewModelBase>();
            // Only direct children with a UIViewModelBase and a positive memId are indexed. A
            // repeated memId keeps the later child.
            if (comp != null && comp.memId > 0)
            {
                if (gComponents.ContainsKey(comp.memId))
                {
                    gComponents[comp.memId] = trans;
                }
                else
                {
                    gComponents.Add(comp.memId, trans);
                }
            }
        }
    }

    public Transform GetViewTrans(int id)
    {
        LoadTempMainWin();
        if (gComponents.ContainsKey(id))
        {
            return gComponents[id];
        }
        return null;
    }

    public void RestoreViewTrans(int id, Transform trans)
    {
        if (trans == null)
        {
            return;
        }
        if (gTempMainWin != null)
        {
            // Returning the view to the template keeps it for reuse. Without a template it is
            // destroyed instead.
            trans.parent = gTempMainWin.transform;
        }
        else
        {
            GameObject.Destroy(trans.gameObject);
        }
    }
    /// <summary>
    /// 打开城镇场景主界面
    /// </summary>
    public static void OpenMainCityWin(bool isShowExBtn)
    {
        Intent intent = new Intent(null, 9020000);
        UIService.OpenWindow(intent);

        // The extend-button flag reaches listeners right after the main city window is requested.
        if (instance.OpenExtendBtnEvt != null)
        {
            instance.OpenExtendBtnEvt(isShowExBtn);
        }
    }

    public static void DestroyMainWin()
    {
        GameObject.Destroy(gTempMainWin);
        gTempMainWin = null;
        gComponents.Clear();
        // Releases the bundles recorded at load time, after the instance and the index are gone.
        AssetBundleService.DecAssetBundles(gTempMainWinABIs);
    }

    public static void ClearUnvalidRef()
    {
        // Cleans invalid entries out of the component index via CollectionsHelper. The instance
        // delegate is rebuilt only when an instance exists.
        CollectionsHelper.ClearUnvalidRefValue(gComponents);

        if (instance != null)
        {
            instance.OpenExtendBtnEvt = (Action<bool>)DelegateHelper.ClearNullTarget(instance.OpenExtendBtnEvt);
        }
    }
}
