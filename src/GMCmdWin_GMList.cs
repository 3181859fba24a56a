/*
 * Sets this object's UIPanel depth ten above the panel on go, when go has one, so this panel draws
 * in front of it.
 */
using UnityEngine;

public class GMCmdWin_GMList : UIViewModelBase
{
    public GameObject go;
    protected override void Start()
    {
        base.Start();
        if (go.GetComponent<UIPanel>() != null)
            gameObject.GetComponent<UIPanel>().depth = go.GetComponent<UIPanel>().depth + 10;
    }
}
