/*
 * Inspector context-menu commands for debugging at run time: logging shared material instances,
 * listing model sets by size, and sending the game back to login or role selection.
 */
using UnityEngine;
using System.Collections.Generic;

public class AppCmd : MonoBehaviour {

    [ContextMenu("Log/SharedMatInstInfo")]
    void LogSharedMatInst()
    {
        RendererExtend.LogSharedMatInst();
    }

    [ContextMenu("Log/InstSetCount")]
    void InstSetCount()
    {
        // Looks up the set container by its hierarchy path; direct children without ModelSetBase
        // are skipped.
        var go = GameObject.Find("FrameProj/InstModelSet");
        if(go == null) {
            Debug.Log("Can't find obj!");
            return;
        }
        var list = new List<ModelSetBase>();
        for(int i = 0, cnt = go.transform.childCount; i < cnt; ++i) {
            var ms = go.transform.GetChild(i).GetComponent<ModelSetBase>();
            if(ms != null) {
                list.Add(ms);
            }
        }
        list.Sort(delegate(ModelSetBase l, ModelSetBase r) {
            // Sorted largest first; passing item as the log context lets a click on the log line
            // select that set.
            return r.GetModelCount().CompareTo(l.GetModelCount());
        });
        for(int i = 0, cnt = list.Count; i < cnt; ++i) {
            var item = list[i];
            Debug.LogFormat(item, "{0}: {1}", item, item.GetModelCount());
        }
    }

    [ContextMenu("Game/ReturnToLogin")]
    void ReturnToLogin()
    {
        GameStateService.ReturnToLogin(false, null);
    }

    [ContextMenu("Game/ReturnToSelRole")]
    void ReturnToSelRole()
    {
        GameStateService.ReturnToSelectRoleFromEnterGame();
    }
}
