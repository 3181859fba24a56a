/*
 * Binds a toggle to the autoPlayVoice flag of the ChatTabItemModel that ChatMainWin assigns as
 * datum: a view update copies the flag into the toggle, and toggling writes it back.
 */
using UnityEngine;

public class ChatMainWin_AutoPlayVoiceView : UIViewModelBase
{
    public UIToggle toggle;

    protected override void Awake()
    {
        base.Awake();
        if (toggle != null)
            EventDelegate.Add(toggle.onChange, OnToggled);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ChatTabItemModel current = datum as ChatTabItemModel;
        // With no tab datum the toggle keeps whatever state it had.
        if (current == null)
            return;
        SetToggleValue(toggle, current.autoPlayVoice);
    }

    protected override void OnToggled()
    {
        base.OnToggled();
        if (toggle == null)
            return;
        ChatTabItemModel current = datum as ChatTabItemModel;
        if (current == null)
            return;
        current.autoPlayVoice = toggle.value;
    }
}
