/*
 * Hosts the chat main window. It fills the tab list from ChatService for the configured classify,
 * selects a tab by simulated click, and passes the chosen tab to the voice toggle, bubble filter,
 * message list and input fragments. One TweenPosition handles sliding in, sliding up while the
 * emoji/link window is open, and sliding out before closing. The doClose flag tells
 * OnTweenPlayEnded that the tween that just finished was the closing one. Handlers on the static
 * ChatEmoLinkWin and GameService events are added in Awake and removed in DoOnDestroy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChatMainWin : WindowModel
{
	public int chatTabClassify = 1;//1-副本，2-战场
	public TweenPosition tween;
	public AdapterBase chatTabItemAdapter;

	/// <summary>
	/// Target y of the tween while the emoji/link window is open; OnEmoLinkWinClosed sets it back
	/// to 0.
	/// </summary>
	public int emolinkWinHeight = 250; 
	
	public ChatMainWin_AutoPlayVoiceView autoPlayVoice;
	public ChatMainWin_FilterBubbleView filterView;
	public ChatMessageFrag chatMessageFrag;
	public ChatInputFrag chatInputFrag;
	private ChatTabItemModel mCurrChatTabItem;
	/// <summary>
	/// Config id of the tab picked on open, on map entry, or when the current tab is gone from the
	/// list; if no view has this id, nothing is selected.
	/// </summary>
	[SerializeField] private int awakeChatId = 5; // 附近
	/// <summary>
	/// Set only by the close button, so that only the next tween end closes the window; it is
	/// cleared there so later slides don't close it again.
	/// </summary>
	private bool doClose;


	protected override void Awake()
	{
		base.Awake();

		ChatEmoLinkWin.onOpenedEvts += OnEmoLinkWinOpened;
		ChatEmoLinkWin.onClosedEvts += OnEmoLinkWinClosed;
		GameService.onEnterMapEvts += OnEnterMap;

		chatTabItemAdapter.SetData_New(ChatService.GetChatTabs(chatTabClassify),true);
		// If awakeChatId is not among the returned tabs, the lookup gives null and no tab is
		// selected here.
		UIViewModelBase _defauleItem = chatTabItemAdapter.GetViewByDatumCfgId(awakeChatId);
		if (_defauleItem != null)
			_defauleItem.SimulationClick(true);

		// Registered before PlayForward, so the end of the opening slide also reaches
		// OnTweenPlayEnded, which does nothing while doClose is false.
		EventDelegate.Add(this.tween.onFinished, OnTweenPlayEnded);
		this.tween.PlayForward();
	}
	
	private void OnEnterMap()
	{
		List<ChatTabItemModel> tabs = ChatService.GetChatTabs(chatTabClassify);
	
		chatTabItemAdapter.SetData_New(tabs,true);
		// Rebuilds the adapter from a fresh GetChatTabs call. The selection is kept while a tab
		// with the same cfgId is still listed; otherwise the default tab is clicked.
		if (  this.mCurrChatTabItem == null || tabs.Find(x => (x.cfgId == mCurrChatTabItem.cfgId)) == null  )
		{
			UIViewModelBase _defauleItem = chatTabItemAdapter.GetViewByDatumCfgId(awakeChatId);
			if (_defauleItem != null)
				_defauleItem.SimulationClick(true);
		}	
	}

	/// <summary>
	/// Unlike OnEnterMap it leaves the adapter data as it is. It only reselects the default tab
	/// when nothing is selected or the selected cfgId is missing from the current tabs.
	/// </summary>
	private void OnOpen()
	{
		List<ChatTabItemModel> tabs = ChatService.GetChatTabs(chatTabClassify);
		if (this.mCurrChatTabItem == null || tabs.Find(x => (x.cfgId == mCurrChatTabItem.cfgId)) == null)
		{
			UIViewModelBase _defauleItem = chatTabItemAdapter.GetViewByDatumCfgId(awakeChatId);
			if (_defauleItem != null)
				_defauleItem.SimulationClick(true);
		}
	}
	
	private void OnEmoLinkWinOpened()
	{
		if (!isOpened)
			return; // 如果自己当前不是打开状态，则什么也不做

		if (UIService.topWindow != this)
			return; // 只处理栈顶

		// Raises the slide target to emolinkWinHeight (250 by default) and plays forward toward
		// it.
		tween.to.y = emolinkWinHeight;
		this.tween.PlayForward();
	}

	/// <summary>
	/// Unlike the open handler this has no top-window check, so the window returns to y 0 even when
	/// another window is on top.
	/// </summary>
	private void OnEmoLinkWinClosed()
	{
		if (!isOpened)
			return; // 如果自己当前不是打开状态，则什么也不做

		tween.to.y = 0;
		this.tween.PlayForward();
	}

	protected override void DoEnable()
	{
		base.DoEnable();

		// Replays the slide-in each time the window is enabled.
		this.tween.PlayForward();
	}

	protected override void DoOnDestroy()
	{
		ChatEmoLinkWin.onOpenedEvts -= OnEmoLinkWinOpened;
		ChatEmoLinkWin.onClosedEvts -= OnEmoLinkWinClosed;
		GameService.onEnterMapEvts -= OnEnterMap;
		base.DoOnDestroy();
		EventDelegate.Remove(this.tween.onFinished, OnTweenPlayEnded);
	}

	private void OnCloseBtnClicked(ButtonModel btn)
	{
		// The reverse slide runs first; the window itself is closed in OnTweenPlayEnded once that
		// slide finishes.
		this.doClose = true;
		this.tween.PlayReverse();
	}

	private void OnTweenPlayEnded()
	{
		if (this.doClose)
		{
			this.doClose = false;
			UIService.CloseWindow(this);
		}
	}

	private void OnChannelBtnClicked(ChatTabItemModel tab)
	{
		// Leaving the gang tab for a different tab clears its haveNewMSG flag, and entering the
		// gang tab clears it further down.
		if (this.mCurrChatTabItem != null && mCurrChatTabItem.cfgId.Equals(Formula.FMA_GANG_CHAT_TAB_ID) && mCurrChatTabItem != tab)
		{
			MessageLogModel _model = ChatService.GetMessageLogByChatTab(Formula.FMA_GANG_CHAT_TAB_ID);
			_model.haveNewMSG = false;
		}

		// curTab is set before the same-tab check, so clicking the current tab again still sets
		// it; OnClose sets it back to null.
		ChatService.curTab = tab;
		if (this.mCurrChatTabItem == tab)
			return;
		mCurrChatTabItem = tab;
		// A null tab is stored as the current one but refreshes no child view.
		if (this.mCurrChatTabItem == null)
			return;

		SetBubbleFilter();

		// 通知子模块更新显示
		if (this.autoPlayVoice != null)
			this.autoPlayVoice.datum = tab;
		if (this.chatMessageFrag != null && tab != null)
			this.chatMessageFrag.UpdateByChatTab(tab.cfgId);
		if (this.chatInputFrag != null)
		{
			this.chatInputFrag.SetChatChannel(tab.SendChannel);
			this.chatInputFrag.SetCmdByChatTab(tab.cfgId);
		}

		if (tab.cfgId.Equals(Formula.FMA_GANG_CHAT_TAB_ID))
		{
			MessageLogModel _model = ChatService.GetMessageLogByChatTab(Formula.FMA_GANG_CHAT_TAB_ID);
			_model.haveNewMSG = false;
		}

		// Reached only when the tab really changed to a non-null tab.
		SetService.gChatTabItemModelSet.SetDirty();
	}
	
	private void OnOpenHistory(ButtonModel btn)
	{
		if (chatInputFrag != null)
		{
			// param1 on the button gives the emotion window classify; it becomes 0 if it can't be
			// converted.
			int _btnClassify = CustConvert.CastTo<int>(btn.param1,0);
			chatInputFrag.OpenEmotionWin(_btnClassify);
		}
	}
	
	/// <summary>
	/// Message items call this by name through NotifyParentWin; it copies the clicked message's
	/// text into the input box.
	/// </summary>
	private void OnClickChannelItem(MessageModel msg)
	{
		if (msg != null && chatInputFrag != null)
		{
			chatInputFrag.SetInputValue(msg.text);
		}
	}

	/// <summary>
	/// 关闭聊天大厅,关当前标签
	/// </summary>
	private void OnClose()
	{
		ChatService.curTab = null;
	}

	/// <summary>
	/// The filter view is shown only for tabs with filterBubble set, and only then gets the tab as
	/// its datum.
	/// </summary>
	private void SetBubbleFilter()
	{
		if (mCurrChatTabItem != null && filterView != null)
		{
			SetGameObjectState(filterView, mCurrChatTabItem.filterBubble);
			if (mCurrChatTabItem.filterBubble)
				SetViewDatum(filterView, mCurrChatTabItem);
		}
	}
}
