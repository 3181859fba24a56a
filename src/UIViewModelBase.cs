using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every NGUI view: binds a datum, refreshes its widgets in DoUpdateView and offers the
/// methods the windows, items and adapters use to fill labels, sprites and buttons.
/// </summary>
public class UIViewModelBase : ViewModelBase
{
    public enum UIViewModelState
    {
    }

    /// <summary>
    /// Answer of a modal window, usually given by the button that closed it.
    /// </summary>
    public enum ModalResult
    {
        mrNil = 0,
        mrOK,
        mrCancel,
        mrYes,
        mrNo,
        mrRetry,
        mrClose,
    }

    #region 模拟点击
    static int gSimulationClicking;

    /// <summary>
    /// True while a click is being simulated, so click sounds and logs can skip it.
    /// </summary>
    public static bool isSimulationClicking
    {
        get { return gSimulationClicking > 0; }
    }
    #endregion

    WindowModel mParentWindow;
    UIWidget mWidget;
    UIPanel mPanel;
    BoxCollider mBoxCollider;
    SystemAPIView mApiView;
    bool mStarted;
    Dictionary<Action<Realtimer>, Realtimer> mCountDowns;

    #region 组件
    /// <summary>
    /// The nearest window above this view (a window is its own parent window). Cleared when the
    /// view is moved under another parent.
    /// </summary>
    public WindowModel parentWindow
    {
        get
        {
            if (mParentWindow == null)
            {
                mParentWindow = FindInParents<WindowModel>(transform);
            }
            return mParentWindow;
        }
    }

    public UIWidget widget
    {
        get
        {
            if (mWidget == null)
            {
                mWidget = GetComponent<UIWidget>();
            }
            return mWidget;
        }
    }

    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                mPanel = GetComponent<UIPanel>();
            }
            return mPanel;
        }
    }

    public BoxCollider boxCollider
    {
        get
        {
            if (mBoxCollider == null)
            {
                mBoxCollider = GetComponent<BoxCollider>();
            }
            return mBoxCollider;
        }
    }

    /// <summary>
    /// Red-dot hint on the same object, if any.
    /// </summary>
    public SystemAPIView apiView
    {
        get
        {
            if (mApiView == null)
            {
                mApiView = GetComponent<SystemAPIView>();
            }
            return mApiView;
        }
    }

    /// <summary>
    /// A view is valid once it has started and while it is alive and active.
    /// </summary>
    public bool isValid
    {
        get { return this != null && mStarted && gameObject.activeInHierarchy; }
    }

    /// <summary>
    /// Looks up from the transform itself, including inactive objects.
    /// </summary>
    static T FindInParents<T>(Transform trans) where T : Component
    {
        while (trans != null)
        {
            T comp = trans.GetComponent<T>();
            if (comp != null)
            {
                return comp;
            }
            trans = trans.parent;
        }
        return null;
    }

    /// <summary>
    /// Like FindInParents, but skips the components on this view's own object.
    /// </summary>
    T FindInAncestors<T>() where T : Component
    {
        return transform.parent != null ? FindInParents<T>(transform.parent) : null;
    }
    #endregion

    #region Unity事件
    protected virtual void Awake()
    {
        // Windows are kept by UIService under their window id, not as widgets.
        if (cfgId > 0 && !(this is WindowModel))
        {
            UIService.AddWidget(this);
        }
    }

    protected virtual void Start()
    {
        mStarted = true;
    }

    protected override void OnDestroy()
    {
        ClearCountDowns();
        if (cfgId > 0 && UIService.FindWidget(cfgId) == this)
        {
            UIService.RemoveWidget(this);
        }
        base.OnDestroy();
    }

    protected virtual void OnTransformParentChanged()
    {
        SetParentChanged();
    }

    /// <summary>
    /// Forgets the cached parent window after the view was moved.
    /// </summary>
    public void SetParentChanged()
    {
        mParentWindow = null;
    }

    protected override void DoVisibleChanged()
    {
        base.DoVisibleChanged();
        if (UIService.onWidgetVisibleChangeEvts != null)
        {
            UIService.onWidgetVisibleChangeEvts(this);
        }
    }

    /// <summary>
    /// Sent by NGUI when the collider on this object is clicked.
    /// </summary>
    protected virtual void OnClick()
    {
        UIService.DoUIViewClick(this);
    }

    /// <summary>
    /// Called by toggles when their value changes.
    /// </summary>
    protected virtual void OnToggled()
    {
        UIService.DoUIViewToggled(this);
    }
    #endregion

    #region 列表项回收
    /// <summary>
    /// Called by lists before the item goes back to the pool.
    /// </summary>
    public void _RecycleListItem()
    {
        DoRecycleListItem();
    }

    protected virtual void DoRecycleListItem()
    {
        ClearCountDowns();
    }
    #endregion

    #region 模拟点击
    /// <summary>
    /// Clicks this view as if the player did, only while it is active. With keepToggled a toggle
    /// that is already on is not switched off: only the click handlers run.
    /// </summary>
    public void SimulationClick(bool keepToggled = false)
    {
        if (this == null || !gameObject.activeInHierarchy)
        {
            return;
        }
        DoSimulationClick(keepToggled);
    }

    /// <summary>
    /// Clicks this view even when it is inactive.
    /// </summary>
    public void SimulationClickMast()
    {
        if (this == null)
        {
            return;
        }
        DoSimulationClick(false);
    }

    /// <summary>
    /// Clicks on the next frame, after the list has laid out its items.
    /// </summary>
    public void SimulateClickCo()
    {
        if (this == null || !gameObject.activeInHierarchy)
        {
            return;
        }
        StartCoroutine(SimulateClickNextFrame());
    }

    /// <summary>
    /// Same as SimulateClickCo.
    /// </summary>
    public void ClickCo()
    {
        SimulateClickCo();
    }

    IEnumerator SimulateClickNextFrame()
    {
        yield return null;
        SimulationClick(true);
    }

    void DoSimulationClick(bool keepToggled)
    {
        gSimulationClicking++;
        try
        {
            UIToggle toggle = GetComponent<UIToggle>();
            if (keepToggled && toggle != null && toggle.value)
            {
                OnClick();
            }
            else
            {
                gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        finally
        {
            gSimulationClicking--;
        }
    }
    #endregion

    #region 查找
    public UIViewModelBase FindViewByDatum(ModelBase target)
    {
        if (target == null)
        {
            return null;
        }
        var views = GetComponentsInChildren<UIViewModelBase>(true);
        for (int i = 0; i < views.Length; i++)
        {
            if (views[i].datum == target)
            {
                return views[i];
            }
        }
        return null;
    }

    public UIViewModelBase FindViewByDatumCfgId(int datumCfgId)
    {
        var views = GetComponentsInChildren<UIViewModelBase>(true);
        for (int i = 0; i < views.Length; i++)
        {
            if (views[i].datum != null && views[i].datum.cfgId == datumCfgId)
            {
                return views[i];
            }
        }
        return null;
    }

    public UIViewModelBase FindViewByDatumUid(string uid)
    {
        if (string.IsNullOrEmpty(uid))
        {
            return null;
        }
        var views = GetComponentsInChildren<UIViewModelBase>(true);
        for (int i = 0; i < views.Length; i++)
        {
            if (views[i].HasDatumByUid(uid))
            {
                return views[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Whether this view shows the data with the given uid; views bound to lite data override it.
    /// </summary>
    protected virtual bool HasDatumByUid(string uid)
    {
        return datum != null && datum.uid == uid;
    }
    #endregion

    #region 消息
    /// <summary>
    /// Calls the named method on the parent window, if it has one.
    /// </summary>
    protected void NotifyParentWin(string evtName, object param = null)
    {
        WindowModel win = parentWindow;
        if (win == null || win == this || string.IsNullOrEmpty(evtName))
        {
            return;
        }
        win.SendMessage(evtName, param, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Calls the named method on the nearest view above this one.
    /// </summary>
    protected void NotifyParent(string evtName, object param = null)
    {
        UIViewModelBase parentView = FindInAncestors<UIViewModelBase>();
        if (parentView == null || string.IsNullOrEmpty(evtName))
        {
            return;
        }
        parentView.SendMessage(evtName, param, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Calls the named method on the fragment containing this view.
    /// </summary>
    protected void NotifyFragment(string evtName, object param = null)
    {
        FragmentModel frag = FindInAncestors<FragmentModel>();
        if (frag == null || string.IsNullOrEmpty(evtName))
        {
            return;
        }
        frag.SendMessage(evtName, param, SendMessageOptions.DontRequireReceiver);
    }
    #endregion

    #region 数据绑定
    protected void SetViewDatum(UIViewModelBase view, ModelBase value)
    {
        if (view != null)
        {
            view.datum = value;
        }
    }

    protected void SetViewLiteDatum(UIViewModelBase view, LiteModelBase value)
    {
        if (view != null)
        {
            view.liteDatum = value;
        }
    }

    public void SetAPIViewDatum(ModelBase value)
    {
        if (apiView != null)
        {
            apiView.datum = value;
        }
    }

    public void SetAPIViewMask(MaskedEnum mask)
    {
        if (apiView != null)
        {
            apiView.validViewMask = mask;
        }
    }
    #endregion

    #region 控件设置
    protected void SetGameObjectState(GameObject go, bool state)
    {
        if (go != null && go.activeSelf != state)
        {
            go.SetActive(state);
        }
    }

    protected void SetGameObjectState(Component comp, bool state)
    {
        if (comp != null)
        {
            SetGameObjectState(comp.gameObject, state);
        }
    }

    protected void SetGameObjectsState(IEnumerable<GameObject> gos, bool state)
    {
        if (gos == null)
        {
            return;
        }
        foreach (GameObject go in gos)
        {
            SetGameObjectState(go, state);
        }
    }

    protected void SetGameObjectsState(IEnumerable<Component> comps, bool state)
    {
        if (comps == null)
        {
            return;
        }
        foreach (Component comp in comps)
        {
            SetGameObjectState(comp, state);
        }
    }

    protected void SetComponentState(Behaviour comp, bool state)
    {
        if (comp != null)
        {
            comp.enabled = state;
        }
    }

    protected void SetComponentState(Collider comp, bool state)
    {
        if (comp != null)
        {
            comp.enabled = state;
        }
    }

    protected void SetLabelData(LabelModel lab, string str)
    {
        if (lab != null)
        {
            lab.SetTextByStr(str);
        }
    }

    protected void SetLabelData(LabelModel lab, int txtId)
    {
        if (lab != null)
        {
            lab.SetText(txtId);
        }
    }

    protected void SetLabelData(LabelModel lab, TextModel txt)
    {
        if (lab != null)
        {
            lab.SetText(txt);
        }
    }

    /// <summary>
    /// Fills the label's configured text with the parameters.
    /// </summary>
    protected void SetLabelData(LabelModel lab, List<object> param)
    {
        if (lab != null)
        {
            lab.SetTextByParam(param);
        }
    }

    /// <summary>
    /// Fills the label's configured text with the given values.
    /// </summary>
    protected void SetLabelData(LabelModel lab, params object[] param)
    {
        if (lab != null)
        {
            lab.SetTextByParam(param != null ? new List<object>(param) : null);
        }
    }

    /// <summary>
    /// Fills the label's configured text with two numbers (a page and the pages, a count and its
    /// most), which the text id overloads would take the first of as a text id.
    /// </summary>
    protected void SetLabelData(LabelModel lab, int value0, int value1)
    {
        SetLabelData(lab, new List<object> { value0, value1 });
    }

    protected void SetLabelData(UILabel lab, string str)
    {
        if (lab != null)
        {
            lab.text = str;
        }
    }

    protected void SetLabelData(LabelModel lab, int txtId, List<object> param)
    {
        if (lab != null)
        {
            lab.SetText(txtId, param);
        }
    }

    protected void SetLabelSize(LabelModel lab, int fontSize)
    {
        if (lab != null && lab.label != null)
        {
            lab.label.fontSize = fontSize;
        }
    }

    protected void SetBoxColliderState(bool state)
    {
        if (boxCollider != null)
        {
            boxCollider.enabled = state;
        }
    }

    protected void SetLabelData(LabelModel lab, int txtId, params object[] param)
    {
        if (lab != null)
        {
            lab.SetText(txtId, param);
        }
    }

    protected void SetLabelColor(LabelModel lab, Color color)
    {
        if (lab != null)
        {
            lab.SetColor(color);
        }
    }

    protected void SetLabelColor(LabelModel lab, int colorId)
    {
        if (lab != null)
        {
            lab.SetColorById(colorId);
        }
    }

    protected void SetSprite(UISprite sprite, string spriteName)
    {
        if (sprite == null)
        {
            return;
        }
        sprite.spriteName = spriteName;
        UIService.SetWidget(sprite, spriteName);
    }

    protected void SetSpriteMakePixelPerfect(UISprite sprite, string spriteName)
    {
        if (sprite == null)
        {
            return;
        }
        SetSprite(sprite, spriteName);
        sprite.MakePixelPerfect();
    }

    protected void SetIcon(UISprite sprite, string spriteName)
    {
        if (sprite == null)
        {
            return;
        }
        sprite.spriteName = spriteName;
        UIService.SetIcon(sprite, spriteName);
    }

    protected void SetSpriteFillAmount(UISprite sprite, float value)
    {
        if (sprite != null)
        {
            sprite.fillAmount = value;
        }
    }

    protected void SetWidgetGrey(UISprite sprite, bool grey)
    {
        if (sprite != null)
        {
            sprite.grey = grey;
        }
    }

    protected void SetButtonState(ButtonModel btn, bool state)
    {
        if (btn != null)
        {
            btn.SetBtnState(state);
        }
    }

    protected void SetButtonSprite(ButtonModel btn, string spriteName)
    {
        if (btn == null)
        {
            return;
        }
        if (btn.button != null)
        {
            btn.button.normalSprite = spriteName;
        }
        SetSprite(btn.sprite, spriteName);
    }

    protected void SetButtonSprite(UIButton btn, string spriteName)
    {
        if (btn == null)
        {
            return;
        }
        btn.normalSprite = spriteName;
        UISprite sprite = btn.GetComponent<UISprite>();
        if (sprite != null)
        {
            SetSprite(sprite, spriteName);
        }
    }

    protected void SetToggleValue(UIToggle toggle, bool value)
    {
        if (toggle != null)
        {
            toggle.value = value;
        }
    }

    protected void SetToggleValue(ToggleModel toggle, bool value)
    {
        if (toggle != null)
        {
            toggle.value = value;
        }
    }

    protected void SetSliderValue(UISlider slider, float value)
    {
        if (slider != null)
        {
            slider.value = value;
        }
    }

    protected void SetInputValue(UIInput input, string value)
    {
        if (input != null)
        {
            input.value = value;
        }
    }

    protected void SetProgressValue(ProgressView progress, double cur, double max)
    {
        if (progress != null)
        {
            progress.SetValue(cur, max);
        }
    }

    protected void ShowProgressLabValue(ProgressView progress)
    {
        if (progress != null)
        {
            progress.DisplayValue();
        }
    }

    protected void ShowProgressLabValue(ProgressView progress, int txtId, List<object> param)
    {
        if (progress != null)
        {
            progress.SetLabTxtById(txtId, param);
        }
    }

    protected void ShowProgressLabValue(ProgressView progress, int txtId, params object[] param)
    {
        ShowProgressLabValue(progress, txtId, new List<object>(param));
    }

    protected void ShowProgressLabRate(ProgressView progress, bool isShowMax)
    {
        if (progress != null)
        {
            progress.DisplayRate(isShowMax);
        }
    }

    protected void SetUIEffectState(UIEffectModel effect, bool state)
    {
        if (effect != null)
        {
            effect.SetState(state);
        }
    }

    protected void SetUISpineState(UISpineModel spine, bool state)
    {
        if (spine != null)
        {
            spine.SetState(state);
        }
    }

    protected void SetScrollResetPosition(UIScrollView scrollView)
    {
        if (scrollView != null)
        {
            scrollView.ResetPosition();
        }
    }

    protected void SetTableReposition(UITable table)
    {
        if (table != null)
        {
            table.Reposition();
        }
    }
    #endregion

    #region 倒计时
    /// <summary>
    /// Shows the remaining seconds on the label every second and calls completedEvt at zero. The
    /// completion handler identifies the countdown for CancelCountDown.
    /// </summary>
    protected void CountDown(LabelModel lab, int seconds, Action<Realtimer> completedEvt, int length = 2)
    {
        StartCountDown(lab, seconds, completedEvt, (Realtimer rt) =>
        {
            if (lab != null)
            {
                lab.SetTextByStr(TimerService.FormatIntervalTime(rt.currCount, length));
            }
        });
    }

    /// <summary>
    /// Same as CountDown, but shows the short clock form.
    /// </summary>
    protected void CountDown2(LabelModel lab, int seconds, Action<Realtimer> completedEvt, int length = 2)
    {
        StartCountDown(lab, seconds, completedEvt, (Realtimer rt) =>
        {
            if (lab != null)
            {
                lab.SetTextByStr(TimerService.FormatIntervalTime2(rt.currCount, length, true));
            }
        });
    }

    void StartCountDown(LabelModel lab, int seconds, Action<Realtimer> completedEvt, Action<Realtimer> updateEvt)
    {
        CancelCountDown(completedEvt);
        if (mCountDowns == null)
        {
            mCountDowns = new Dictionary<Action<Realtimer>, Realtimer>();
        }
        Action<Realtimer> onCompleted = (Realtimer rt) =>
        {
            if (completedEvt != null)
            {
                mCountDowns.Remove(completedEvt);
            }
            if (this != null && completedEvt != null)
            {
                completedEvt(rt);
            }
        };
        Realtimer timer = TimerService.InvokeCountDownEvt(seconds, updateEvt, onCompleted);
        if (completedEvt != null)
        {
            mCountDowns[completedEvt] = timer;
        }
        updateEvt(timer);
    }

    protected void CancelCountDown(Action<Realtimer> completedEvt)
    {
        Realtimer timer;
        if (completedEvt == null || mCountDowns == null || !mCountDowns.TryGetValue(completedEvt, out timer))
        {
            return;
        }
        mCountDowns.Remove(completedEvt);
        TimerService.RemoveRealtimer(timer);
    }

    void ClearCountDowns()
    {
        if (mCountDowns == null)
        {
            return;
        }
        foreach (var pair in mCountDowns)
        {
            TimerService.RemoveRealtimer(pair.Value);
        }
        mCountDowns.Clear();
    }
    #endregion
}
