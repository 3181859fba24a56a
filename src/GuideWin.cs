using UnityEngine;

public class GuideWin : WindowModel
{
    /// <summary>
    /// 指向UI-WidgetId里的控件
    /// </summary>
    /// <param name="widgetId"></param>
    public static void PointWidget(int widgetId)
    {
    }
    /// <summary>
    /// 指向UI-WidgetId列表 控件父物体 通过itemIndex来找到指定的物体
    /// </summary>
    /// <param name="widgetId"></param>
    public static void PointWidgetByIndexInContainver(int widgetId, int itemIdx)
    {

    }
    /// <summary>
    /// 指向UI-WidgetId列表 控件父物体 通过itemId来找到指定的物体
    /// </summary>
    /// <param name="widgetId"></param>
    public static void PointWidgetByUidInContainver(int widgetId, int itemCfgId)
    {

    }
    /// <summary>
    /// 提示widget
    /// </summary>
    /// <param name="widgetId"></param>
    public static void HintWidget(int widgetId)
    {

    }
    /// <summary>
    /// 指向UI-WidgetId列表 控件父物体 通过itemIndex来找到指定的物体
    /// </summary>
    /// <param name="widgetId"></param>
    public static void HintWidgetByIndexInContainver(int widgetId, int itemIdx)
    {

    }
    /// <summary>
    /// 指向UI-WidgetId列表 控件父物体 通过itemId来找到指定的物体
    /// </summary>
    /// <param name="widgetId"></param>
    public static void HintWidgetByUidInContainver(int widgetId, int itemCfgId)
    {

    }
}
