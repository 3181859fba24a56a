using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 
/// description：性能等级选择窗口控制器
/// 
///</summary>
public class PerformanceSelectWin : WindowModel
{
    /// <summary>
    /// 玩家设备性能描述
    /// </summary>
    public LabelModel lab_SelfPermance;
    /// <summary>
    /// 玩家设备推荐性能消息提示号
    /// </summary>
    public int Machine_HighLevelId;
    /// <summary>
    /// 玩家设备中等性能消息提示号
    /// </summary>
    public int Machine_MiddleLevelId;
    /// <summary>
    /// 玩家设备低级性能消息提示号
    /// </summary>
    public int Machine_LowLevelId;

    //设置等级
    public List<UIToggle> toggles;
    /// <summary>
    /// 1-based level; OnOpen indexes toggles[CurPerformanceLevel-1], so it must stay within
    /// 1..toggles.Count.
    /// </summary>
    public int CurPerformanceLevel = 3;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < toggles.Count; i++)
        {//toggle 添加值改变事件监听
            EventDelegate.Add(toggles[i].onChange, OnToggleChange);
        }
    }

    /// <summary>
    /// 窗口打开后处理
    /// </summary>
    void OnOpen()
    {
        // The description always shows the high-level text id, whatever the stored level.
        SetLabelData(lab_SelfPermance, Machine_HighLevelId);
        toggles[CurPerformanceLevel-1].value = true;
        
    }

    /// <summary>
    /// 录属toggle 当前值改变处理
    /// </summary>
    void OnToggleChange()
    {
        bool aa = true;
        // FindIndex returns -1 when no toggle is on, so value 0 means nothing is checked and the
        // level is kept.
        int value = toggles.FindIndex(x => x.value == aa) + 1;
        if (value == 0)
            return;
        CurPerformanceLevel = value;
    }

    /// <summary>
    /// 设置性能等级按钮点击处理
    /// </summary>
    /// <param name="btn"></param>
    public void OnConfirmBtnClick(ButtonModel btn)
    {
        //设置性能等级值
        Debug.Log("set performance level---->> " + CurPerformanceLevel);
        CloseSelf();
    }
}
