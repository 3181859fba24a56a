/*
 * The chat input box for one channel. The draft is held in an InputHistoryModel: its text plus
 * view and message entries added with AddMessage for each link. SetChatChannel picks the channel
 * and group and switches input between keyboard, voice and nil. The emoticon/link picker is opened
 * with this fragment in its intent and calls back OnEmotionLinkSelected, which either edits the
 * draft or sends at once. Every send path runs the same checks (level, blocked friend, empty text,
 * gang, group, channel readiness) before calling ChatService. The draft is replaced only when the
 * server reports error 0.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChatInputFrag : FragmentModel {
  /// <summary>
  /// Chooses which level threshold the send checks use: the world one when true, the friend one
  /// otherwise.
  /// </summary>
  public bool onMainChat;

  public enum InputType
  {
        nil = 0,
    keyboard = 1,
    voice = 2,
  }
  /// <summary>
  /// Also serves as an index into inputCmds; SetInputType shows only the toggle at that index.
  /// </summary>
  public ChatInputFrag.InputType inputType;

  public UIToggle[] inputCmds;

  public GameObject voiceToggle;
  /// <summary>
  /// Set by SetChatChannel; an id of 0 or less switches input to nil.
  /// </summary>
  [SerializeField]
  private int chatChannelId;
  [SerializeField]
  private string groupUid;

  /// <summary>
  /// Null when the channel lookup fails; the readiness check and Sended are then skipped.
  /// </summary>
  ChatChannelModel mChatChannel;

  /// <summary>
  /// The 输入文本字数限制
  /// </summary>
  public int txtLimite = 100;

  public ChatUIInput txtInput;
  public LabelModel lblRemained;

  /// <summary>
  /// Passed to the picker, which uses it to place its container.
  /// </summary>
  public UIWidget.Pivot chatEmotionWinPivot = UIWidget.Pivot.BottomLeft;
    [SerializeField]
    private int noGangTips = 100020;
    public ChatVoiceBtnView voiceInput;

  /// <summary>
  /// The draft being composed. It is replaced by InitInputModel or by a successful send callback,
  /// so links added before a failed send stay in it.
  /// </summary>
  InputHistoryModel mInputModel;

  /// <summary>
  /// Raised only by DoSended, after a send-button message succeeds.
  /// </summary>
  public Action onSendedEvts;
    private int lvTips = 160006;
    public int groupChannel = 5;
    protected override void Awake()
  {
    // The character limit is set before OnInputChanged so the counter starts at the full limit.
    // InitInputView runs after InitCmd so the toggles already share a group when one is switched
    // on.
    base.Awake();
    if (txtInput != null)
    {
      txtInput.characterLimit = txtLimite;
      if (lblRemained != null)
      {
        EventDelegate.Add(txtInput.onChange,  OnInputChanged);
      }
    }
    OnInputChanged();
    InitCmd();
    InitInputModel();
    InitInputView();
  }

  void OnInputChanged()
  {
    // Example: with a limit of 100 and the text "hello", the counter shows 95.
    var remained = txtLimite;
    if (txtInput != null)
    {
      remained =  txtLimite - txtInput.value.Length;
    }
    SetLabelData(lblRemained,  new List<object>(){
      remained
    });
  }

  void InitCmd()
  {
    // Taking a new group id and giving it to every toggle makes them act as one radio set.
    int group = UIService.nextToggleGroup;
    for (int i = 0,max = inputCmds.Length ; i < max ; i++)
    {
      inputCmds[i].group =  group;
    }
  }

  void InitInputModel()
  {
        mInputModel = new InputHistoryModel();
    txtInput.Clear();
  }

  [ContextMenu("InitInput")]
  void InitInputView()
  {
    var oldType = inputType;
    // The type is briefly set to -1 so that SetInputType's equal-value early return does not skip
    // refreshing the toggles for the serialized type.
    inputType = (ChatInputFrag.InputType)(-1);
    SetInputType(oldType);
  }

    /// <summary>
    /// The last non-nil mode, restored by SetChatChannel when a valid channel is chosen.
    /// </summary>
    ChatInputFrag.InputType mLastValidInput = ChatInputFrag.InputType.keyboard;
  /// <summary>
  /// 点击输入类型
  /// </summary>
  /// <param name="btn"></param>
  void OnClickInput(ButtonModel btn)
  {
    // This sets inputType directly and does not touch the toggles, unlike SetInputType.
    ChatInputFrag.InputType classify = (ChatInputFrag.InputType)btn.classify;
    if(classify!= ChatInputFrag.InputType.nil)
    {
            mLastValidInput = classify;
    }
    inputType =  classify;
  }

  /// <summary>
  /// Called by the picker's DoReturn with the window whose resultIntent holds the choice.
  /// </summary>
  public void OnEmotionLinkSelected(WindowModel wm)
  {
    if (wm == null || wm.resultIntent == null)
    {
      return;
    }
    //修改输入框内容
    ChatEmoLinkWin.LinkMode type = wm.resultIntent.GetValue<ChatEmoLinkWin.LinkMode>("type",  ChatEmoLinkWin.LinkMode.nil);
    string view = wm.resultIntent.GetValue<string>("view",  string.Empty);
    string message = wm.resultIntent.GetValue<string>("message",  string.Empty);

    switch (type)
    {
      case ChatEmoLinkWin.LinkMode.his:
        // History replaces the whole draft; the lists are copied from the history entry, not
        // shared.
        InputHistoryModel his =  wm.resultIntent.GetValue<InputHistoryModel>("his",null);
        if (his != null)
        {
          //将历史消息赋值给输入框消息
          mInputModel.text = his.text;
          mInputModel.viewList = new List<string>(his.viewList);
          mInputModel.messageList = new List<string>(his.messageList);
          txtInput.value = his.text;
        }
        break;
      // Commands and pictures are sent immediately, and the text box is left unchanged.
      case ChatEmoLinkWin.LinkMode.cmd:
                OnSendString(view, message);
                break;
      case ChatEmoLinkWin.LinkMode.pic:
                OnSendPic(view, message);
                break;
      default:
        // For emoticons, items, tasks and pets, the link is recorded in the draft, and its view
        // text goes into the box only when AddMessage returns true.
        if(mInputModel.AddMessage(view,  message))
        {
          txtInput.InsertString(view);
        }
        break;
    }
  }


  void OnEmotionLinkBtnClicked(ButtonModel btn)
  {
    OpenEmotionLinkWin( 0);
  }

  void OpenEmotionLinkWin(int cmdId)
  {
    Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.chatEmotionWinId);
    // The picker selects a tab only when this id is above 0.
    intent.cmdArgs1 = cmdId.ToString();
    intent.SetValue("pivot", chatEmotionWinPivot);
    intent.SetValue("inputFrag",  this);
        UIService.OpenWindow(intent);
  }

  void DoSended()
  {
    if (onSendedEvts != null)
    {
      onSendedEvts();
    }
  }

    /// <summary>
    /// 发话
    /// </summary>
    /// <param name="btn"></param>
    void OnSendBtnClick(ButtonModel btn)
    {
        // The checks run in this order, and the first failure returns without sending. For
        // example, at level 10 against a world threshold of 15, a hint is shown with 15 as its
        // argument.
        if (onMainChat)
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_MSG_CHANNEL_WORLD_LEVEL)
            {
                UIDefWinService.ShowPopHintByTextId(lvTips, new List<object> { Formula.FMA_MSG_CHANNEL_WORLD_LEVEL });
                return;
            }
        }
        else
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_MSG_CHANNEL_FRIEND_LEVEL)
            {
                UIDefWinService.ShowPopHintByTextId(lvTips, new List<object> { Formula.FMA_MSG_CHANNEL_FRIEND_LEVEL});
                return;
            }
        }
        if (groupUid != null)
        {
            FriendModel friendMo = SetService.gFriendModelSet.GetModel(groupUid);
            if (friendMo != null && friendMo.isAnti)
            {
                UIDefWinService.ShowPopHintByTextId(200097);
                return;
            }
        }
        // The trimmed text is checked here; whitespace-only input sends nothing.
        var str = txtInput.value.Trim();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }
        if (chatChannelId.Equals(3) && Singleton<GangService>.instance.isInGang == false)
        {
            string noGangText = SysDefService.GetTextStrById(noGangTips);
            UIDefWinService.ShowMessage(noGangText, delegate()
            {
                // The level is checked again when the dialog is confirmed, not when it was shown.
                if (Formula.FMA_LEAGUE_MEMBER_MIN_LEVEL > ZoneObjectService.selfLevel)
                {
                    UIDefWinService.ShowPopHintByTextId(410012);
                }
                else
                {
                    UIDefWinService.OpenGangPlatform();
                }
            });
            return;
        }
        if (chatChannelId.Equals(groupChannel) && Singleton<GroupService>.instance.isInGroup() == false)
        {
            UIDefWinService.ShowPopHintByTextId(210051);
            return ;
        }
        if (mChatChannel != null && !mChatChannel.canSendMessage)
        {
            return;
        }

        // The trimmed text replaces the draft text, while the link entries added earlier stay in
        // the draft.
        mInputModel.text = str;

        //send message
        ChatService.SendMessageByInput(mInputModel,  chatChannelId,groupUid, (errorno, errorargs) => {
          if (errorno == 0)
          {
            // Only on success is the draft and text box reset and onSendedEvts raised.
            InitInputModel();
            DoSended();
          }
        });
        if (mChatChannel != null)
        {
          // Called right after the request, without waiting for the server's answer.
          mChatChannel.Sended();
        }
    }

    /// <summary>
    /// Sends a command link at once: it runs the same checks, appends txt and linkMessage to the
    /// current draft, and sends the whole draft. On success the draft is replaced, but the text box
    /// is not cleared and onSendedEvts is not raised.
    /// </summary>
    void OnSendString(string  txt, string linkMessage)
    {
        if (onMainChat)
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_MSG_CHANNEL_WORLD_LEVEL)
            {
                UIDefWinService.ShowPopHintByTextId(lvTips, new List<object> { Formula.FMA_MSG_CHANNEL_WORLD_LEVEL});
                return;
            }
        }
        else
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_MSG_CHANNEL_FRIEND_LEVEL)
            {
                UIDefWinService.ShowPopHintByTextId(lvTips, new List<object> { Formula.FMA_MSG_CHANNEL_FRIEND_LEVEL});
                return;
            }
        }
        if (groupUid != null)
        {
            FriendModel friendMo = SetService.gFriendModelSet.GetModel(groupUid);
            if (friendMo != null && friendMo.isAnti)
            {
                UIDefWinService.ShowPopHintByTextId(200097);
                return;
            }
        }
        if (string.IsNullOrEmpty(txt))
        {
            return;
        }
        if (chatChannelId.Equals(3) && Singleton<GangService>.instance.isInGang == false)
        {
            string noGangText = SysDefService.GetTextStrById(noGangTips);
            UIDefWinService.ShowMessage(noGangText, delegate()
            {
                if (Formula.FMA_LEAGUE_MEMBER_MIN_LEVEL > ZoneObjectService.selfLevel)
                {
                    UIDefWinService.ShowPopHintByTextId(410012);
                }
                else
                {
                    UIDefWinService.OpenGangPlatform();
                }
            });
            return;
        }
        if (chatChannelId.Equals(groupChannel) && Singleton<GroupService>.instance.isInGroup() == false)
        {
            UIDefWinService.ShowPopHintByTextId(210051);
            return;
        }
        if (mChatChannel != null && !mChatChannel.canSendMessage)
        {
            return;
        }

        mInputModel.AddMessage(txt, linkMessage);
        mInputModel.text = txt;

        //send message
        ChatService.SendMessageByInput(mInputModel, chatChannelId, groupUid, (errorno, errorargs) =>
        {
            if (errorno == 0)
            {
                mInputModel = new InputHistoryModel();

            }
        });
        if (mChatChannel != null)
        {
            mChatChannel.Sended();
        }
    }

    /// <summary>
    /// Sends a picture at once after the same checks. Only the sprite name goes to
    /// SendMessageByDouTu, while the draft is updated and then replaced on success.
    /// </summary>
    void OnSendPic(string txt, string linkMessage)
    {
        if (onMainChat)
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_MSG_CHANNEL_WORLD_LEVEL)
            {
                UIDefWinService.ShowPopHintByTextId(lvTips, new List<object> { Formula.FMA_MSG_CHANNEL_WORLD_LEVEL});
                return;
            }
        }
        else
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_MSG_CHANNEL_FRIEND_LEVEL)
            {
                UIDefWinService.ShowPopHintByTextId(lvTips, new List<object> { Formula.FMA_MSG_CHANNEL_FRIEND_LEVEL});
                return;
            }
        }
        if (groupUid != null)
        {
            FriendModel friendMo = SetService.gFriendModelSet.GetModel(groupUid);
            if (friendMo != null && friendMo.isAnti)
            {
                UIDefWinService.ShowPopHintByTextId(200097);
                return;
            }
        }
        if (string.IsNullOrEmpty(txt))
        {
            return;
        }
        if (chatChannelId.Equals(3) && Singleton<GangService>.instance.isInGang == false)
        {
            string noGangText = SysDefService.GetTextStrById(noGangTips);
            UIDefWinService.ShowMessage(noGangText, delegate()
            {
                if (Formula.FMA_LEAGUE_MEMBER_MIN_LEVEL > ZoneObjectService.selfLevel)
                {
                    UIDefWinService.ShowPopHintByTextId(410012);
                }
                else
                {
                    UIDefWinService.OpenGangPlatform();
                }
            });
            return;
        }
        if (chatChannelId.Equals(groupChannel) && Singleton<GroupService>.instance.isInGroup() == false)
        {
            UIDefWinService.ShowPopHintByTextId(210051);
            return;
        }
        if (mChatChannel != null && !mChatChannel.canSendMessage)
        {
            return;
        }

        mInputModel.AddMessage(txt, linkMessage);
        mInputModel.text = txt;
        var msg = mInputModel.GenerateSendMessage();

        //send message
        ChatService.SendMessageByDouTu(txt, chatChannelId, groupUid, (errorno, errorargs) =>
        {
            if (errorno == 0)
            {
                mInputModel = new InputHistoryModel();
            }
        });
        if (mChatChannel != null)
        {
            mChatChannel.Sended();
        }
    }
    public void SetInputType(ChatInputFrag.InputType value)
  {
    // The early return means setting the current type again refreshes nothing; InitInputView works
    // around this.
    if (inputType == value)
    {
      return;
    }
    if (value !=  ChatInputFrag.InputType.nil)
    {
            mLastValidInput = value;
    }
    inputType = value;
    var id = (int)value;
    for (int i = 0,max = inputCmds.Length; i < max;i++)
    {
      var tog = inputCmds[i];
      if (tog != null)
      {
        // Every toggle is hidden first, so an id out of range leaves all of them hidden.
        tog.gameObject.SetActive( false);
      }
    }
    if (id.InRange(0, inputCmds.Length))
    {
      for (int i = 0,max = inputCmds.Length; i < max;i++)
      {
        var tog = inputCmds[i];
        if (tog != null)
        {
          // The toggle at the type's index is shown and switched on, and the others are switched
          // off. For keyboard (1), toggle 1 is shown and on.
          if (id == i)
          {
            tog.gameObject.SetActive( true);
            if (!tog.value)
            {
              tog.value = true;
            }
          }
          else if (tog.value)
          {
            tog.value = false;
          }
        }
      }
    }
  }

  public void SetChatChannel(int cc,string guid = null)
  {
    chatChannelId =  cc;
        groupUid = guid;
        mChatChannel = ChatService.GetChatChannel(chatChannelId);
        if (voiceInput != null)
        {
            voiceInput.SetChannel(cc, guid);
        }
        // A positive channel restores the last valid mode; otherwise nil, which makes
        // OpenEmotionWin refuse to open the picker.
        if (cc > 0)
        {
            SetInputType(mLastValidInput);
        }
        else
        {
            SetInputType(ChatInputFrag.InputType.nil);
        }
  }


  public void OpenEmotionWin(int cmdId)
  {
    // In nil mode the picker is refused with a hint.
    if (inputType == ChatInputFrag.InputType.nil)
    {
      //当前不允许发言
      UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.chatUnvalidTextId);
      return;
    }
    OpenEmotionLinkWin(cmdId);
  }

  public void SetInputValue( string text)
  {
    if (txtInput != null)
    {
      txtInput.value = text;
    }
  }

  public void SetCmdByChatTab( int i)
  {
    // The comparison uses object.Equals on boxed ints. On the world channel, keyboard mode hides
    // the voice toggle and voice mode falls back to keyboard; nil mode is left unchanged.
    var isWorld = object.Equals(i,  ConstantService.commonConst.worldChannelID);
    if (inputType == ChatInputFrag.InputType.keyboard)
    {
      SetGameObjectState(voiceToggle,  !isWorld);
    }
    else if (inputType == ChatInputFrag.InputType.voice)
    {
      if (isWorld)
      {
        SetInputType( ChatInputFrag.InputType.keyboard);
        SetGameObjectState(voiceToggle,  false);
      }
    }
  }

}
