// Stand-in for the NGUI plug-in: UIInput, a text field showing its text on a label. Setting the value
// (typing) validates and limits it, then runs onChange; Submit runs onSubmit. UIInput.current is the
// input during both.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum InputType
    {
        Standard,
        AutoCorrect,
        Password,
    }

    public enum Validation
    {
        None,
        Integer,
        Float,
        Alphanumeric,
        Username,
        Name,
        Filename,
    }

    public enum KeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
        NumbersAndPunctuation = 2,
        URL = 3,
        NumberPad = 4,
        PhonePad = 5,
        NamePhonePad = 6,
        EmailAddress = 7,
    }

    public enum OnReturnKey
    {
        Default,
        Submit,
        NewLine,
    }

    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;
    public static UIInput selection;

    public UILabel label;
    public InputType inputType = InputType.Standard;
    public OnReturnKey onReturnKey = OnReturnKey.Default;
    /// <summary>
    /// Like onReturnKey and hideInput, this field is read nowhere in this stub. NGUI's UIInput uses
    /// them when it opens the touch-screen keyboard and handles Return.
    /// </summary>
    public KeyboardType keyboardType = KeyboardType.Default;
    public bool hideInput = false;
    public bool selectAllTextOnFocus = true;
    public Validation validation = Validation.None;
    public int characterLimit = 0;
    public string savedAs;
    public Color activeTextColor = Color.white;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public OnValidate onValidate;

    [SerializeField] protected string mValue;

    [System.NonSerialized] protected string mDefaultText = "";
    [System.NonSerialized] protected Color mDefaultColor = Color.white;
    [System.NonSerialized] protected bool mDoInit = true;
    [System.NonSerialized] protected int mSelectionStart = 0;
    [System.NonSerialized] protected int mSelectionEnd = 0;

    public string defaultText
    {
        get
        {
            if (mDoInit) Init();
            return mDefaultText;
        }
        set
        {
            if (mDoInit) Init();
            mDefaultText = value;
            UpdateLabel();
        }
    }

    public Color defaultColor
    {
        get
        {
            if (mDoInit) Init();
            return mDefaultColor;
        }
        set
        {
            mDefaultColor = value;
            if (string.IsNullOrEmpty(mValue) && label != null) label.color = value;
        }
    }

    public string value
    {
        get
        {
            if (mDoInit) Init();
            return mValue ?? "";
        }
        set { Set(value, true); }
    }

    public void Set(string value, bool notify)
    {
        if (mDoInit) Init();
        if (value == null) value = "";
        value = Validate(value);
        if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
        if ((mValue ?? "") == value && mValue != null) return;
        bool changed = (mValue ?? "") != value;
        mValue = value;
        if (!string.IsNullOrEmpty(savedAs)) SaveToPlayerPrefs(mValue);
        mSelectionStart = mSelectionEnd = mValue.Length;
        UpdateLabel();
        if (notify && changed) ExecuteOnChange();
    }

    public bool isSelected
    {
        get { return selection == this; }
        set
        {
            if (!value) { if (isSelected) UICamera.selectedObject = null; }
            else UICamera.selectedObject = gameObject;
        }
    }

    public int selectionStart
    {
        get { return isSelected ? mSelectionStart : (mValue != null ? mValue.Length : 0); }
        set { mSelectionStart = Mathf.Clamp(value, 0, mValue != null ? mValue.Length : 0); }
    }

    public int selectionEnd
    {
        get { return isSelected ? mSelectionEnd : (mValue != null ? mValue.Length : 0); }
        set { mSelectionEnd = Mathf.Clamp(value, 0, mValue != null ? mValue.Length : 0); }
    }

    // Drops the characters the validation doesn't allow.
    public string Validate(string val)
    {
        if (string.IsNullOrEmpty(val)) return "";
        if (validation == Validation.None && onValidate == null) return val;
        StringBuilder sb = new StringBuilder(val.Length);
        for (int i = 0; i < val.Length; ++i)
        {
            char c = val[i];
            if (onValidate != null) c = onValidate(sb.ToString(), sb.Length, c);
            else if (validation != Validation.None) c = Validate(sb.ToString(), sb.Length, c);
            if (c != 0) sb.Append(c);
        }
        return sb.ToString();
    }

    protected char Validate(string text, int pos, char ch)
    {
        switch (validation)
        {
            case Validation.Integer:
                if (ch >= '0' && ch <= '9') return ch;
                if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
                return (char)0;
            case Validation.Float:
                if (ch >= '0' && ch <= '9') return ch;
                if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
                if (ch == '.' && !text.Contains(".")) return ch;
                return (char)0;
            case Validation.Alphanumeric:
                if (char.IsLetterOrDigit(ch) && ch < 128) return ch;
                return (char)0;
            case Validation.Username:
                if (ch >= 'A' && ch <= 'Z') return (char)(ch - 'A' + 'a');
                if ((ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9')) return ch;
                return (char)0;
            case Validation.Filename:
                if (ch == ':' || ch == '/' || ch == '\\' || ch == '<' || ch == '>' || ch == '|' || ch == '^' || ch == '*' || ch == ';' || ch == '"' || ch == '`' || ch == '\t' || ch == '\n') return (char)0;
                return ch;
            // NGUI's Name validation also lets one apostrophe through and accepts only ASCII
            // letters. Here any char.IsLetter passes, and apostrophes are dropped.
            case Validation.Name:
                // letters and single spaces; each word starts upper case
                if (ch == ' ') return pos > 0 && text[pos - 1] != ' ' ? ch : (char)0;
                if (!char.IsLetter(ch)) return (char)0;
                return pos == 0 || text[pos - 1] == ' ' ? char.ToUpperInvariant(ch) : char.ToLowerInvariant(ch);
        }
        return ch;
    }

    // Inserts text at the caret (typing).
    protected virtual void Insert(string text)
    {
        if (mDoInit) Init();
        string v = mValue ?? "";
        int start = Mathf.Clamp(Mathf.Min(mSelectionStart, mSelectionEnd), 0, v.Length);
        int end = Mathf.Clamp(Mathf.Max(mSelectionStart, mSelectionEnd), 0, v.Length);
        if (!isSelected) { start = v.Length; end = v.Length; }
        string added = Validate(text ?? "");
        if (characterLimit > 0)
        {
            int room = characterLimit - (v.Length - (end - start));
            if (room <= 0) return;
            if (added.Length > room) added = added.Substring(0, room);
        }
        mValue = v.Substring(0, start) + added + v.Substring(end);
        mSelectionStart = mSelectionEnd = start + added.Length;
        UpdateLabel();
        ExecuteOnChange();
    }

    public void Submit()
    {
        if (!NGUITools.GetActive(this)) return;
        if (current != null) return;
        current = this;
        try { EventDelegate.Execute(onSubmit); }
        finally { current = null; }
        if (!string.IsNullOrEmpty(savedAs)) SaveToPlayerPrefs(mValue);
    }

    protected void ExecuteOnChange()
    {
        if (current == null && EventDelegate.IsValid(onChange))
        {
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = null; }
        }
    }

    public void RemoveFocus() { isSelected = false; }

    public void LoadValue()
    {
        if (string.IsNullOrEmpty(savedAs)) return;
        string val = mValue != null ? mValue.Replace("\\n", "\n") : "";
        mValue = "";
        value = PlayerPrefs.HasKey(savedAs) ? PlayerPrefs.GetString(savedAs) : val;
    }

    protected void SaveToPlayerPrefs(string val)
    {
        if (string.IsNullOrEmpty(savedAs)) return;
        if (string.IsNullOrEmpty(val)) PlayerPrefs.DeleteKey(savedAs);
        else PlayerPrefs.SetString(savedAs, val);
    }

    protected void Init()
    {
        if (!mDoInit || label == null) return;
        mDoInit = false;
        if (mValue == null) mValue = "";
        mDefaultText = label.text;
        mDefaultColor = label.color;
        label.supportEncoding = false;
    }

    protected virtual void Awake()
    {
        if (label == null) label = GetComponentInChildren<UILabel>();
    }

    protected virtual void Start()
    {
        if (mDoInit) Init();
        if (!string.IsNullOrEmpty(savedAs)) LoadValue();
        else UpdateLabel();
    }

    /// <summary>
    /// Only the selection state and range are set here. NGUI's OnSelect also opens the touch-screen
    /// keyboard on mobile and starts the caret. This stub reads no typed keys at all, so text
    /// arrives only through value, Set or Insert.
    /// </summary>
    protected virtual void OnSelect(bool isSelected)
    {
        if (isSelected)
        {
            if (mDoInit) Init();
            selection = this;
            mSelectionStart = selectAllTextOnFocus ? 0 : (mValue != null ? mValue.Length : 0);
            mSelectionEnd = mValue != null ? mValue.Length : 0;
        }
        else if (selection == this)
        {
            selection = null;
            UpdateLabel();
        }
    }

    protected virtual void OnDisable()
    {
        if (selection == this) selection = null;
    }

    // Shows the value (or the default text when empty) on the label.
    public void UpdateLabel()
    {
        if (label == null) return;
        if (mDoInit) Init();
        string v = mValue ?? "";
        if (v.Length == 0 && !isSelected)
        {
            label.text = mDefaultText;
            label.color = mDefaultColor;
            return;
        }
        if (inputType == InputType.Password) label.text = new string('*', v.Length);
        else label.text = v;
        label.color = isSelected ? activeTextColor : mDefaultColor;
    }
}
