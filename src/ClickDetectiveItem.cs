/*
 * Sends a click through to the UI object under the touch point that sits beneath this collider in
 * NGUI depth. Before doing so it may stop the click and offer to discard an unsaved polish entry.
 * OnClick raycasts through all colliders and sorts the hits by raycast depth. It inspects the view
 * models on one chosen hit, using selectEquip and selectEntry, which SetCurEquip and SetCurEntry
 * supply beforehand. When a discard is requested, QuestDeletePolishEntry confirms with the player,
 * asks the server to reject the replacement, and replays the clicks once that succeeds.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

/// <summary>
/// description: 特殊-点击侦测物品
/// </summary>
/// 特殊适配
/// 1.当点击一个本身就是hook事件，但是没有层级深度的物品的时候，判断物品与某物品相交时，可以先传入datum的cfgId
/// 2.检测最近的两个物体，并按照层级深度判断，触发谁的event事件。

public class ClickDetectiveItem : UIViewModelBase
{
    public UIDragScrollView dragScroll;             //滚动视图
    /// <summary>
    /// Maximum ray length passed to Physics.RaycastAll.
    /// </summary>
    [SerializeField]
    private int dist = 7000;                        //检测距离
    private Vector2 touchVec;                       //触点坐标
    [SerializeField]
    private List<int> filters;                      //过滤cfgId
    [SerializeField]
    private bool getWindowModel;                    //获取窗口级联
    private PlayerEquipmentModel selectEquip;       //所选装备
    private EntryInfoModel selectEntry;             //所选词条

    /// <summary>
    /// 词条池子的拖拽事件，会被翻页控制器的onPress返回值给拦截掉，导致无法拖拽词条到空槽里
    /// 这里做一次特殊处理，解决无法拖拽的情形
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        if (getWindowModel)
        {
            // Points the drag scroll at the forge window's left scroll view, so dragging from this
            // item scrolls that list.
            EquipmentForgeWin win = GetComponentInParent<EquipmentForgeWin>();
            if (win != null && dragScroll != null)
            {
                dragScroll.scrollView = win.leftScroll;
            }
        }
    }

    /// <summary>
    /// UGUI只能判定image区域
    /// 所以自定义一个NGUI的collider,并用奇怪的计算方法，来判定相交的两个物体，哪个应该执行(按照层级深度去判定)
    /// </summary>
    protected override void OnClick()
    {
        //触点坐标
        touchVec = UICamera.currentTouch.pos;
        //创建一条射线
        Ray ray = UICamera.currentCamera.ScreenPointToRay(touchVec);
        //获取主摄像机的遮罩层级
        int cullingMask = UICamera.currentCamera.cullingMask;
        //发射射线指定距离检测碰撞物进行返回
        RaycastHit[] hits = Physics.RaycastAll(ray, dist, cullingMask);
        //检测到的物体不大于2直接返回
        if (hits.Length > 2)
        {
            //大于2进行排序
            Array.Sort(hits, delegate (RaycastHit lh, RaycastHit rh)
                {
                    //计算层级值
                    int d1 = NGUITools.CalculateRaycastDepth(lh.collider.gameObject);
                    int d2 = NGUITools.CalculateRaycastDepth(rh.collider.gameObject);
                    // Sorts by descending depth. The comparer never returns 0, so the order among
                    // hits of equal depth is not defined.
                    return d1 > d2 ? -1 : 1;
                }
            );

            //模拟点击当前第一顺位的物体
            UIViewModelBase[] vms = hits[1].collider.GetComponents<UIViewModelBase>();
            if (vms != null && vms.Length > 0)
            {
                // Each view model on that collider is checked in turn. The first match of any
                // discard condition stops the loop; otherwise the view model receives a simulated
                // click.
                for (int i = 0; i < vms.Length; i++)
                {
                    PlayerEquipmentModel equip = vms[i].datum as PlayerEquipmentModel;
                    // A different equipment than the selected one, clicked while a polish entry is
                    // pending, asks first. The entry check below compares references, not values.
                    if (equip != null && selectEquip != null && equip.uid != selectEquip.uid && EquipmentService.polishEntry != null)
                    {
                        QuestDeletePolishEntry(vms);
                        return;
                    }
                    EntryInfoModel entry = vms[i].liteDatum as EntryInfoModel;
                    if (entry != null && selectEntry != null && entry != selectEntry && EquipmentService.polishEntry != null)
                    {
                        QuestDeletePolishEntry(vms);
                        return;
                    }
                    //首先判断，如果触点是closewin，则点击之前判断是否需要取消保存的词条
                    ButtonModel closeBtn = vms[i] as ButtonModel;
                    if (closeBtn != null && closeBtn.buttonFuncType.Equals(ButtonModelBase.ButtonFunc.closeWin) && EquipmentService.polishEntry != null)
                    {
                        QuestDeletePolishEntry(vms);
                        return;
                    }
                    if (vms[i].datum != null && filters.Contains(vms[i].datum.cfgId) && EquipmentService.polishEntry != null)
                    {
                        QuestDeletePolishEntry(vms);
                        return;
                    }
                    vms[i].SimulationClick();
                }
            }
        }
    }

    /// <summary>
    /// Null is ignored, so the last selected equipment stays in place. SetCurEntry, by contrast,
    /// accepts null and clears the selection.
    /// </summary>
    public void SetCurEquip(PlayerEquipmentModel equip)
    {
        if (equip != null)
        {
            selectEquip = equip;
        }
    }

    public void SetCurEntry(EntryInfoModel entry)
    {
        selectEntry = entry;
    }

    /// <summary>
    /// Does nothing unless an equipment is selected. It stops auto polish in the parent and shows
    /// message 140109. On confirm it sends a wash-replace request with false for the selected uid.
    /// </summary>
    private void QuestDeletePolishEntry(UIViewModelBase[] views)
    {
        if (selectEquip != null && views != null && views.Length > 0)
        {
            NotifyParent("StopAutoPolish");
            UIDefWinService.ShowMessage(140109, () =>
            {
                //替换词条请求
                GameFacade.QuestEquipWashReplace(selectEquip.uid, false, (rsp) =>
                {
                    game_c2s_equip_wash_replace.response replaceRsp = (game_c2s_equip_wash_replace.response)rsp;
                    if (replaceRsp.errno.Equals(0L))
                    {
                        // On success the pending entry is cleared, so replaying the clicks below
                        // does not prompt again.
                        EquipmentService.polishEntry = null;
                        for (int i = 0; i < views.Length; i++)
                        {
                            views[i].SimulationClick();
                        }
                    }
                });
            }, 0);
        }
    }
}
