using UnityEngine;


/// <summary>
/// 表格适配器脚本
/// </summary>
public class TableViewModel : ListViewModelBase
{

}
