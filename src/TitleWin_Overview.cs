/*
 * Points both child views at the shared static title totals once in Awake, then refreshes the
 * attribute adapter on every view update.
 */
using UnityEngine;

public class TitleWin_Overview:UIViewModelBase
{
	public UIViewModelBase attrs;
	public UIViewModelBase titles;
	public AdapterBase AttriAdpter;
	protected override void Awake()
	{
		attrs.datum = TitleService.titleTotale;
		titles.datum = TitleService.titleTotale;
	}
	/// <summary>
	/// 打开界面时刷新数据
	/// </summary>
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		AttriAdpter.Refresh();
    }
}
