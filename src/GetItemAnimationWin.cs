using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows items picked up in the map one after another: each item's icon is shown for showTime
/// seconds. Items added while the window is not open wait until it is.
/// </summary>
public class GetItemAnimationWin : WindowModel
{
    static Queue<ItemModelBase> gItems = new Queue<ItemModelBase>();

    public UISprite icon;
    public float showTime = 0.8f;

    float mNextTime;

    public static void AddItem(ItemModelBase item)
    {
        if (item != null)
        {
            gItems.Enqueue(item);
        }
    }

    void Update()
    {
        if (Time.time < mNextTime)
        {
            return;
        }

        if (gItems.Count == 0)
        {
            SetGameObjectState(icon, false);
            return;
        }

        ItemModelBase item = gItems.Dequeue();
        SetGameObjectState(icon, true);
        UIService.SetIcon(icon, item.icon);
        mNextTime = Time.time + showTime;
    }
}
