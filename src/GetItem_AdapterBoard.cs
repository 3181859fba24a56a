/*
 * Scrolling list of the current item's ways, read from GetItemService's model and rebuilt whenever
 * that model raises a datum change. Every rebuild resizes the background, refreshes the panel and
 * scrolls back to the top one frame later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GetItem_AdapterBoard : AdapterBase
{
    public UISprite bg;
    public UIWrapContentEx wrapContentEx;
    protected override void Awake()
    {
        base.Awake();
        GetItemService.instance.curGetItemModel.onDatumChangeEvts += OnGetItemDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GetItemService.instance.curGetItemModel.onDatumChangeEvts -= OnGetItemDataChangeEvt;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<GetItemModel> list = GetItemService.instance.curGetItemModel.GetWayList();
        if (list != null)
        {
            liteData = list.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
        // Width is fixed at 372. Height is 100 plus 100 per way, capped at 500, so 2 ways give 300
        // and 4 or more give 500.
        bg.SetDimensions(372, list.Count >= 4 ? 400 + 100 : 100 + 100 * list.Count);
        GetComponent<UIPanel>().Refresh();
        // Stopping the pending coroutine means back-to-back rebuilds scroll to the top only once.
        StopCoroutine("WaitToMoveTop");
        StartCoroutine("WaitToMoveTop");
    }
    IEnumerator WaitToMoveTop()
    {
        // Yields one frame so the scroll runs after the panel refresh above.
        yield return null;
        wrapContentEx.BackToTop2();
        wrapContentEx.BackToTop();
    }
    private void OnGetItemDataChangeEvt()
    {
        wrapContentEx.BackToTop2();
        Refresh();
    }

    public void SetParam()
    {
        ResetParam();
        Refresh();
    }
}
