/*
 * Plays a sequence of dialog lines loaded from config for one dialog id. Next and Prev move an
 * index through the items, and PlayDialog passes the current item to onPlayDialogEvts; the dialog
 * closes once the index leaves the list. Open has to come first, because it parks the index at -1
 * so that the first Next lands on item 0. In ctAuto mode each line that plays schedules the next
 * Next through Unity's Invoke, and Close cancels that pending call.
 */
using System;
using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// 对话模型
/// </summary>
[InstModel(configConst.CONF_CLI_DIALOG_DIALOG)]
public class DialogModel : ModelBase
{
    /// <summary>
    /// 播放对话文本事件
    /// </summary>
    public Action<DialogItemModel> onPlayDialogEvts;

    /// <summary>
    /// 对话结束
    /// </summary>
    public Action onCloseDialogEvts;

    /// <summary>
    /// 对话项集合
    /// </summary>
    private DialogItemModelSet mItems;

    /// <summary>
    /// 对话索引
    /// </summary>
    private int mIndex;

    /// <summary>
    /// 对话控制器类型
    /// </summary>
    public DialogCtrllerType ctrllerType { get; private set; }

    /// <summary>
    /// 当前对话
    /// </summary>
    public DialogItemModel current
    {
        get
        {
            // Index -1 (before the first item) and count (after the last item) both return null,
            // and SetIndex keeps the index within that range.
            if (mIndex >= 0 && mIndex < mItems.count)
            {
                return mItems[mIndex];
            }
            return null;
        }
    }

    /// <summary>
    /// 对话框是否已显示
    /// </summary>
    public bool isOpened { get; private set; }

    private void Awake()
    {
        ctrllerType = DialogCtrllerType.ctUser;
        // The item set is a separate component on the same GameObject, and OnDestroy destroys it.
        mItems = gameObject.AddComponent<DialogItemModelSet>();
    }

    private void OnDestroy()
    {
        Destroy(mItems);
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        var csv = CfgService.gDialogItemModelCSVCfgLoader.sheet;
        if (null != csv)
        {
            // Each sheet row whose dialog_id equals cfgId becomes one item, in the order the rows
            // are returned; a missing sheet leaves the set empty.
            var _items = csv.FindAllItemByHeaderName<int>("dialog_id", cfgId);
            for (int i = 0, imax = _items.Count; i < imax; i++)
            {
                var dialogItem = mItems.CreateModel();
                CfgService.FillDialogItemModelByEntryIndex(dialogItem, _items[i]);
            }
        }
        mIndex = 0;
    }

    /// <summary>
    /// 设置对话控制器类型
    /// </summary>
    public void SetCtrllerType(DialogCtrllerType value)
    {
        ctrllerType = value;
    }

    /// <summary>
    /// 随机对话内容
    /// </summary>
    public DialogItemModel RandomItem()
    {
        if (mItems == null || mItems.count <= 0)
        {
            return null;
        }
        // The int overload of Random.Range excludes the upper bound, so with 4 items the index is
        // 0 to 3.
        var _idx = UnityEngine.Random.Range(0, mItems.count);
        return mItems[_idx];
    }

    /// <summary>
    /// 设置当前对话
    /// </summary>
    private void SetIndex(int idx)
    {
        // Example with 3 items: SetIndex(5) stores 3 and SetIndex(-4) stores -1, so current is
        // null in both cases.
        idx = idx < 0 ? -1 : idx;
        idx = idx > mItems.count ? mItems.count : idx;
        mIndex = idx;
    }

    /// <summary>
    /// Invoke and CancelInvoke look up the method by this string, so it must match the name
    /// AutoNext exactly.
    /// </summary>
    private const string gAutoNext = "AutoNext";
    private void AutoNext()
    {
        Next();
    }

    /// <summary>
    /// 播放对话素材
    /// </summary>
    private void PlayDialog()
    {
        var curDialog = current;
        if (curDialog != null)
        {
            if (onPlayDialogEvts != null)
            {
                onPlayDialogEvts(curDialog);
            }
            // Read again because a play handler may have called Next, Prev or Close and moved the
            // index.
            curDialog = current;
            if (curDialog == null)
            {
                Close();
                return;
            }
            switch (ctrllerType)
            {
                case DialogCtrllerType.ctAuto:
                    {
                        CancelInvoke(gAutoNext);
                        // A limitTime of 0 or less falls back to a 10 second delay; cancelling
                        // first leaves only one pending advance.
                        Invoke(gAutoNext, curDialog.limitTime > 0f ? curDialog.limitTime : 10f);
                    }
                    break;
                default:
                    break;
            }
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// 打开对话
    /// </summary>
    public void Open()
    {
        isOpened = true;
        // Nothing plays here; the first Next moves the index from -1 to 0 and plays item 0.
        SetIndex(-1);
    }

    /// <summary>
    /// 展示下一条对话
    /// </summary>
    public void Next()
    {
        isOpened = true;
        // From the last item (count - 1) this steps to count, so PlayDialog finds no current item
        // and closes the dialog.
        SetIndex(mIndex + 1);
        PlayDialog();
    }

    /// <summary>
    /// 展示上一条对话
    /// </summary>
    public void Prev()
    {
        isOpened = true;
        SetIndex(mIndex - 1);
        PlayDialog();
    }

    /// <summary>
    /// 对话框关闭
    /// </summary>
    public void Close()
    {
        // Cancelled first because a pending AutoNext would call Next, which sets isOpened back to
        // true; the index itself is not reset.
        CancelInvoke(gAutoNext);
        isOpened = false;
        if (onCloseDialogEvts != null)
        {
            onCloseDialogEvts();
        }
    }
}
