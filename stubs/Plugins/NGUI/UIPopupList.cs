// Stand-in for the NGUI plug-in: UIPopupList, a choice among text items (with optional data per item).
// Choosing (setting 'value') runs onChange with UIPopupList.current set to the list.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : UIWidgetContainer
{
    public enum Position
    {
        Auto,
        Above,
        Below,
    }

    public enum OpenOn
    {
        ClickOrTap,
        RightClick,
        DoubleClick,
        Manual,
    }

    public delegate void LegacyEvent(string val);

    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<object> itemData = new List<object>();
    public bool isLocalized = false;
    public OpenOn openOn = OpenOn.ClickOrTap;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected string mSelectedItem;
    [SerializeField] UILabel textLabel;

    [System.NonSerialized] LegacyEvent mLegacyEvent;
    [System.NonSerialized] bool mOpen;

    public LegacyEvent onSelectionChange
    {
        get { return mLegacyEvent; }
        set { mLegacyEvent = value; }
    }

    public bool isOpen { get { return mOpen; } }

    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem == value) return;
            mSelectedItem = value;
            if (mSelectedItem == null) return;
            if (textLabel != null) textLabel.text = isLocalized ? Localization.Get(mSelectedItem) : mSelectedItem;
            TriggerCallbacks();
        }
    }

    // The data of the chosen item (itemData at the item's index).
    public object data
    {
        get
        {
            int index = items.IndexOf(mSelectedItem);
            return index > -1 && index < itemData.Count ? itemData[index] : null;
        }
    }

    public void Clear()
    {
        items.Clear();
        itemData.Clear();
    }

    public void AddItem(string text) { AddItem(text, null); }

    public void AddItem(string text, object data)
    {
        items.Add(text);
        itemData.Add(data);
    }

    public void RemoveItem(string text)
    {
        int index = items.IndexOf(text);
        if (index < 0) return;
        items.RemoveAt(index);
        if (index < itemData.Count) itemData.RemoveAt(index);
    }

    protected void TriggerCallbacks()
    {
        if (current == this) return;
        UIPopupList old = current;
        current = this;
        try
        {
            if (mLegacyEvent != null) mLegacyEvent(mSelectedItem);
            EventDelegate.Execute(onChange);
        }
        finally { current = old; }
    }

    /// <summary>
    /// Only marks the list open when it has items and draws nothing, so isOpen is the only trace of
    /// it. NGUI's Show builds a drop-down panel with one label per item.
    /// </summary>
    public void Show() { mOpen = items.Count > 0; }

    public void Close() { mOpen = false; }

    void OnClick()
    {
        if (openOn == OpenOn.ClickOrTap && enabled) Show();
    }
}
