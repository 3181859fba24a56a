/*
 * Provides the main window's chat fragment. The message list is filtered by channels from the
 * chat-tab settings and re-filtered whenever gChatTabItemModelSet changes. A voice-channel chooser
 * lists the valid voice channels except the current one, sorted by sortWeight, and sizes its
 * background to the entry count. An extend button toggles the chat background between two heights.
 */
using UnityEngine;
using System.Collections.Generic;

public class MainWin_Chat : FragmentModel
{
    public GameObject voiceChoiceObj;
    public AdapterBase voiceClickAdapter;
    public ChatMessageFrag chatMessageFrag;
    public MainWin_VoiceButtonView voicebtn;
    public TweenRotation arrow;

    public UISprite voiceChoiceBtn;

    public TweenRotation rightArrow;
    public UISprite chatInfoBg;
    public int chatInfoBg_originalheight = 166;
    public int chatInfoBg_ExtendHeight = 260;

    public int voiceBgHeight = 20;
    public int addHeight = 74;

    protected override void Awake()
    {
        base.Awake();

        if(chatMessageFrag != null)
        {
            // Starts the message fragment on chat tab 0.
            chatMessageFrag.UpdateByChatTab(0);
        }

        //改变了界面聊天频道
        SetService.gChatTabItemModelSet.onDataChangeEvts += UpdateChannelFilter;
        // Applies the current filter now instead of waiting for a change event.
        UpdateChannelFilter();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        SetService.gChatTabItemModelSet.onDataChangeEvts -= UpdateChannelFilter;
    }

    void UpdateChannelFilter()
    {
        if(chatMessageFrag != null)
        {
            chatMessageFrag.UpdateFilter(ChatService.GetMainWinChannelsFilter_FromChatTab());
        }
    }

    private void UpdateVoiceChoiceGrid()
    {
        List<ChatVoiceMenuModel> list = ChatService.GetValidVoiceChatTab();
        // Leaves out the channel the voice button is already set to.
        list.Remove(voicebtn.liteDatum as ChatVoiceMenuModel);

        list.Sort((ChatVoiceMenuModel x, ChatVoiceMenuModel y) =>
        {
            return x.sortWeight.CompareTo(y.sortWeight);
        });

        voiceClickAdapter.SetLiteData_New(list);

        if (voiceChoiceBtn != null)
        {
            // Background height is voiceBgHeight plus addHeight per entry; three entries give 20 +
            // 3 * 74 = 242.
            voiceChoiceBtn.height = voiceBgHeight + list.Count * addHeight;
        }
    }

    public void ClickVoiceBtn()
    {
        bool active = voiceChoiceObj.activeInHierarchy;
        if (!active)
        {
            // The grid is rebuilt only when the chooser opens, not when it closes.
            UpdateVoiceChoiceGrid();
        }
        voiceChoiceObj.SetActive(!active);

        ChangeArrowState(!active);
    }

    public void OnChannelBtnClicked(ChatVoiceMenuModel model)
    {
        // Picking a channel rebinds the voice button and closes the chooser with its arrow.
        voicebtn.liteDatum = model;
        voiceChoiceObj.SetActive(false);
        ChangeArrowState(false);
    }

    private void ChangeArrowState(bool playforward)
    {
        if (arrow != null)
        {
            if (playforward)
            {
                arrow.PlayForward();
            }
            else
            {
                arrow.PlayReverse();
            }
        }
    }

    public void CloseVoiceChoice()
    {
        voiceChoiceObj.SetActive(false);
        ChangeArrowState(false);
    }

    public void ClickChatInfoExtendBtn()
    {
        if (chatMessageFrag != null)
        {
            chatMessageFrag.Resize();
        }
        // Toggles on an exact match with the original height; any other height resets to the
        // original.
        if (chatInfoBg.height == chatInfoBg_originalheight)
        {
            rightArrow.PlayForward();
            chatInfoBg.height = chatInfoBg_ExtendHeight;
        }
        else
        {
            rightArrow.PlayReverse();
            chatInfoBg.height = chatInfoBg_originalheight;
        }
    }
}
