using UnityEngine;

/// <summary>
/// 外观菜单项
/// </summary>
public class ApperanceSystemMenuView : SystemMenuView
{

}
