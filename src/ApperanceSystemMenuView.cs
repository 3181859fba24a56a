using UnityEngine;
using Snake.Unity.Service;

/// <summary>
/// 外观菜单项
/// </summary>
public class ApperanceSystemMenuView : SystemMenuView
{

}
