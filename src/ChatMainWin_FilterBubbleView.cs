/*
 * Toggles whether the current tab's send channel is in ChatService.bubbleFilters, a shared set.
 * DoUpdateView caches the tab and sets the toggle from set membership. OnToggled adds the channel
 * when the toggle is checked and the channel is absent, and removes it when the toggle is
 * unchecked.
 */
using System;
using UnityEngine;

public class ChatMainWin_FilterBubbleView : UIViewModelBase
{
    public UIToggle toggle;
    /// <summary>
    /// Cached in DoUpdateView; OnToggled does nothing until a view update has set it.
    /// </summary>
    private ChatTabItemModel tab;

    protected override void Awake()
    {
        base.Awake();
        if (toggle != null)
            EventDelegate.Add(toggle.onChange, OnToggled);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        this.tab = this.datumAs<ChatTabItemModel>();
        if (this.tab != null)
            SetToggleValue(this.toggle, ChatService.bubbleFilters.Contains(this.tab.SendChannel));
        
    }

    protected override void OnToggled()
    {
        base.OnToggled();
        if (this.toggle == null || this.tab == null)
            return;
        if (this.toggle.value && !ChatService.bubbleFilters.Contains(this.tab.SendChannel))
            ChatService.bubbleFilters.Add(this.tab.SendChannel);//显示气泡信息
        else if(!this.toggle.value)
            ChatService.bubbleFilters.Remove(this.tab.SendChannel);//不显示气泡信息
    }
}
