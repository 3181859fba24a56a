/*
 * Drop-down option list placed next to the object that opened it. OnOpen reads the string options
 * under "opt", places the scroll view below or above the sender depending on room, and rebuilds
 * one item per option; a click returns the chosen index in resultIntent with mrOK.
 */
using UnityEngine;
using System.Collections.Generic;

public class CommonPopUpList : WindowModel
{
    public UIScrollView scroll;
    public UIGrid grid;
    public UIWidget girdContainer;
    public List<CommonPopUpListItem> popList;
    public CommonPopUpListItem btnPrefab;

    private float oriGridHeight;
    private float oriGridContainerHeight;

    /// <summary>
    /// Stores the starting cell height and container y so AdjustGridArgs can flip them and later
    /// restore them.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        oriGridHeight = grid.cellHeight;
        oriGridContainerHeight = girdContainer.transform.localPosition.y;
    }

    void OnOpen()
    {
        if (intent == null)
        {
            Debug.Log("intent 为空！");
            return;
        }
        EnableAct();
    }

    void EnableAct()
    {
        List<string> list = intent.GetValue<System.Collections.Generic.List<string>>("opt", null);
        if (list != null)
        {
            CalcContainerPos(list);
            ClearGrid();
            for (int i = 0, maxi = list.Count; i < maxi; i++)
            {
                CommonPopUpListItem item = UIService.AddObject<CommonPopUpListItem>(grid.gameObject, btnPrefab);
                item.SetBtn(list[i], i);
                popList.Add(item);
            }
            grid.Reposition();
        }
        else
        {
            Debug.Log("选项为空！");
        }
    }

    void CalcContainerPos(List<string> list)
    {
        UIRoot uiRoot = UIService.uiRoot;
        float height = uiRoot.manualHeight;
        GameObject senderObj = intent.senderObject;
        Camera camera = UIService.uiCamera;
        Vector3 senderPos = camera.WorldToScreenPoint(senderObj.transform.position);
        // Reduces to senderPos.y greater than the clip height: with a 300 clip height, a sender at
        // screen y 500 gives 200 > 0, so the list goes below the sender; at y 200 it goes above.
        bool head = (senderPos.y - (height / 2) - (scroll.panel.baseClipRegion.w)) > -(height / 2);

        // The scroll view is parented to the sender only to set a local offset, then put back;
        // Unity keeps the world position when the parent changes, so the offset stays.
        Transform parent = scroll.transform.parent;
        scroll.transform.parent = senderObj.transform;
        if (head)
        {
            scroll.transform.localPosition = new Vector3(0, -scroll.panel.baseClipRegion.w / 2, 0);
        }
        else
        {
            scroll.transform.localPosition = new Vector3(0, scroll.panel.baseClipRegion.w / 2, 0);
        }
        scroll.transform.parent = parent;
        // Clears any scroll offset left from an earlier open so the list starts at its beginning.
        scroll.panel.clipOffset = Vector2.zero;
        scroll.ResetSpring();
        // 调整 Grid 的位置和方向 
        AdjustGridArgs(head);
    }

    /// <summary>
    /// Below the sender the original cell height and container y are used; above it both are
    /// negated so the items are laid out in the opposite direction.
    /// </summary>
    void AdjustGridArgs(bool top)
    {
        if (top)
        {
            grid.cellHeight = oriGridHeight;
            girdContainer.transform.localPosition = new Vector3(0, oriGridContainerHeight, 0);
        }
        else
        {
            grid.cellHeight = -oriGridHeight;
            girdContainer.transform.localPosition = new Vector3(0, -oriGridContainerHeight, 0);
        }
    }

    void ClearGrid()
    {
        if (popList != null)
        {
            // Walks backward so RemoveAt keeps the earlier indices valid; each item is moved out
            // of the grid before Destroy, because Unity destroys at frame end and the grid would
            // otherwise still count it when repositioned.
            for (int i = popList.Count - 1, j = 0; i >= j; i--)
            {
                popList[i].transform.parent = UIService.uiRoot.transform;
                GameObject.Destroy(popList[i].gameObject);
                popList.RemoveAt(i);
            }
        }
    }
    /// <summary>
    /// memId holds the option's index set by SetBtn, so the caller reads "index" from resultIntent.
    /// </summary>
    public void OnBtnClicked(ButtonModel btn)
    {
        int index = btn.memId;
        resultIntent = new Intent(null, 0);
        resultIntent.SetValue("index", index);
        modelResult = ModalResult.mrOK;
    }
}
