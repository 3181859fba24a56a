/*
 * Maps an operation's "preview" extension entry onto an ordered list of preview configs, one
 * semicolon-separated value per slot. The view's data comes either from a linked target view or
 * from whatever is assigned to it directly. A linked target view's datum is copied in Awake and
 * copied again each time that view raises its datum-change event. With no target view, every slot
 * is cleared with null at startup. Each view update parses the entry again and feeds the slots by
 * index.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 活动预览视图
/// </summary>
public class OperationPreviewView : UIViewModelBase
{
    //预览显示列表(顺序有要求)
    public List<PreviewCfg> previewCfgList;
	//目标配置视图
	public UIViewModelBase targetView;

    protected override void Awake()
    {
        base.Awake();

        if (targetView != null)
        {
            this.datum = targetView.datum;
            // Unsubscribed in DoOnDestroy, so the subscription lasts exactly as long as this view.
            targetView.onDatumChangeEvts += OnTargetDatumChange;
        }
        else if (previewCfgList != null)
        {
            for (int i = 0, imax = previewCfgList.Count; i < imax; i++)
            {
                previewCfgList[i].ChangePreview(null);
            }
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

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationModel model = this.datumAs<OperationModel>();

        if (null == model)
        {
            return;
        }

        List<string> previewList = null;
        if (null != model.extDic && model.extDic.ContainsKey("preview"))
        {
            // Slot i receives entry i of the parsed list. When the operation has no "preview"
            // entry, previewList stays null and every slot is passed null.
            previewList = MathHelper.ParseStringList(model.extDic["preview"].ToString(), new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        if (previewCfgList != null)
        {
            for (int i = 0, imax = previewCfgList.Count; i < imax; i++)
            {
                if (null != previewList)
                {
                    // Slots past the end of the parsed list get null. For example, with three
                    // slots and two entries, slots 0 and 1 get the entries and slot 2 is passed
                    // null.
                    if (previewList.Count <= i)
                    {
                        previewCfgList[i].ChangePreview(null);
                    }
                    else
                    {
                        previewCfgList[i].ChangePreview(previewList[i]);
                    }
                }
                else
                {
                    previewCfgList[i].ChangePreview(null);
                }
            }
        }
    }
}
