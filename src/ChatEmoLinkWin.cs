/*
 * A picker window that lets the player choose an emoticon, history entry, item, task, pet, picture
 * or command to link into chat. Child cells call its handlers by name through NotifyParentWin.
 * Each handler goes through DoReturn, which packs the choice into resultIntent and passes the
 * window to the ChatInputFrag taken from the opening intent. OnOpen must have stored that fragment
 * before any cell is clicked. The static open and close actions are shared by every instance.
 */
using UnityEngine;
using System;

public class ChatEmoLinkWin : WindowModel
{
    /// <summary>
    /// Used only when the opening intent carries a tab id, to simulate a click on that tab.
    /// </summary>
    public GameMainMenuAdapter menu;
    public UIWidget containerWidget;
    /// <summary>
    /// Absolute left-anchor offsets for the container; UpdateContainerPivot picks one by pivot.
    /// </summary>
    public int buttonLeftPos;
    public int buttonCenterPos;
    /// <summary>
    /// The value is stored under "type" in resultIntent; ChatInputFrag handles his, cmd and pic
    /// separately and inserts every other kind as link text.
    /// </summary>
    public enum LinkMode
    {
        nil = 0,
        emo = 1,
        his = 2,
        item = 3,
        task = 4,
        pet = 5,
        achievement = 6,
        pic = 8,
        cmd = 11,
    }

    /// <summary>
    /// Static, so handlers added here stay attached across window instances until removed or passed
    /// through ClearUnvalidRef.
    /// </summary>
    public static Action onOpenedEvts;
    public static Action onClosedEvts;

    ChatInputFrag mChatInputFrag;
    /// <summary>
    /// The container's design size, captured once in Awake so later anchor changes keep the same
    /// width.
    /// </summary>
    Vector2 mOriginSize;
    protected override void Awake()
    {
        base.Awake();
        if (containerWidget != null)
        {
            mOriginSize.x = containerWidget.width;
            mOriginSize.y = containerWidget.height;
        }
    }

    void OnOpen()
    {
        if (!string.IsNullOrEmpty(intent.cmdArgs1) && menu != null)
        {
            // The tab id is parsed with 0 as the default, and only values above 0 select a tab;
            // the chat button opens with cmdId 0, so no tab is chosen then.
            int tabId = CustConvert.CastTo<int>(intent.cmdArgs1, 0);
            if (tabId > 0)
            {
                menu.SimulateClickMenu(ChatService.GetInputMenuModel(tabId));
            }
        }
        if (onOpenedEvts!=null)
        {
            onOpenedEvts();
        }
        // BottomLeft is used when the intent has no pivot.
        var pivot = intent.GetValue<UIWidget.Pivot>("pivot", UIWidget.Pivot.BottomLeft);
        UpdateContainerPivot(pivot);
        // The fragment that DoReturn hands each selection to.
        mChatInputFrag = intent.GetValue<ChatInputFrag>("inputFrag", null);
    }

    void UpdateContainerPivot(UIWidget.Pivot     pivot)
    {
        if (containerWidget == null)
        {
            return;
        }
        var finalPosX = 0;
        switch (pivot)
        {
            case UIWidget.Pivot.BottomLeft:
                finalPosX = buttonLeftPos;
                break;
            case UIWidget.Pivot.Bottom:
                finalPosX = buttonCenterPos;
                break;
            default:
                finalPosX = buttonLeftPos;
                break;
        }
        // Both anchors shift by the same offset. For example, with a design width of 300 and
        // buttonLeftPos 20, the left anchor is 20 and the right is 320.
        containerWidget.leftAnchor.absolute = finalPosX;
        containerWidget.rightAnchor.absolute = (int)mOriginSize.x + finalPosX;

        containerWidget.UpdateAnchors();
    }

    void OnClose()
    {
        if (onClosedEvts!=null)
        {
            onClosedEvts();
        }
    }

    /// <summary>
    /// A click on the window itself sets the close result.
    /// </summary>
    protected override void OnClick()
    {
        base.OnClick();
        modelResult = ModalResult.mrClose;
    }

    /// <summary>
    /// Builds a fresh resultIntent on every selection, storing null message and history as given;
    /// the fragment reads them back with its own defaults. The window is not closed here.
    /// </summary>
    void DoReturn(LinkMode     type,string      view, string      message = null,  InputHistoryModel his = null)
    {
        resultIntent = new Intent(null, 0);
        resultIntent.SetValue("type",type);
        resultIntent.SetValue("view",view);
        resultIntent.SetValue("message",message);
        resultIntent.SetValue("his", his);
        mChatInputFrag.OnEmotionLinkSelected(this);
    }

    void OnEmotionClicked(EmotionDef def)
    {
        DoReturn(LinkMode.emo,  def.key);
    }

    void OnInputHistoryClicked(InputHistoryModel  mhm)
    {
        // The history model itself is passed too, so the fragment can copy its link lists.
        DoReturn(LinkMode.his,  mhm.text,  mhm.GenerateSendMessage(),mhm);
    }
    void OnItemViewClicked(ItemModelBase     item)
    {
        if (item != null)
        {
            DoReturn(LinkMode.item,  UtilityService.Fmt.ItemUrlTitle(item),
                UtilityService.Fmt.ItemUrl(ZoneObjectService.selfUid, item, false, false));
        }
    }
    void OnTaskItemClicked(TaskModel     task)
    {
        if (task != null)
        {
            DoReturn(LinkMode.task,  UtilityService.Fmt.TaskTitle(task), UtilityService.Fmt.TaskUrl(task));
        }
    }

    void OnPetItemClick(PlayerPetModel pet)
    {
        if (pet != null)
        {
            DoReturn(LinkMode.pet, UtilityService.Fmt.ItemUrlTitle(pet), UtilityService.Fmt.ItemUrl(ZoneObjectService.selfUid, pet, false, false));
        }
    }

    void OnPicClicked(ChatPicDef     picModel)
    {
        if (picModel != null)
        {
            // For pictures, the sprite name is the view and there is no message.
            DoReturn(LinkMode.pic,  picModel.icon,null);
        }
    }

    void OnSendCmdClicked(int type)
    {
        // A cell with type 0 does nothing; any other value sends the player's own position
        // command.
        if (type == 0)
        {
            return;
        }
        DoReturn(LinkMode.cmd, UtilityService.Fmt.SendSelfPos(),UtilityService.Fmt.SendSelfPosCmd());
    }

    /// <summary>
    /// Runs both static actions through DelegateHelper.ClearNullTarget and stores the results back.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onOpenedEvts = DelegateHelper.ClearNullTarget(onOpenedEvts);
        onClosedEvts = DelegateHelper.ClearNullTarget(onClosedEvts);
    }
}
