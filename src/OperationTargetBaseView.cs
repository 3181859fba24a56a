/// <summary>
/// 运营活动目标解析基类
/// </summary>
public class OperationTargetBaseView : UIViewModelBase
{
    //目标配置视图
	public UIViewModelBase targetView;

    protected override void Awake()
    {
        base.Awake();

        if (targetView != null)
        {
			this.datum = targetView.datum;
			// The target view's datum is copied now and again on each of its datum changes, so
			// subclasses render whatever the target holds. The handler is removed in DoOnDestroy.
			targetView.onDatumChangeEvts += OnTargetDatumChange;
        }
    }

	protected override void DoOnDestroy()
	{
		if (targetView != null)
		{
			targetView.onDatumChangeEvts -= OnTargetDatumChange;
		}

		base.DoOnDestroy();
	}

	private void OnTargetDatumChange()
	{
		if (targetView != null)
		{
			this.datum = targetView.datum;
		}
	}
}
