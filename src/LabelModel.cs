/*
 * Wraps an NGUI UILabel so its text can come either from a text-config id with optional format
 * parameters or from a raw string, optionally wrapped in a configured color tag. Awake fills the
 * config fields through CfgService and records the label's starting color. Start resolves the
 * color definition and renders either a pending string or textId. The last request is kept in
 * mTxtId/mTxtParam or mTxtStr, so DoUpdateView can render it again during a strict refresh or a
 * language change. Size, color and effect settings from the text model are applied before each
 * id-based render.
 */
using System.Collections.Generic;
using UnityEngine;

[InstModel("conf_cli_widgets_label", null, false, LoadTime.launchAndUpdated)]
public class LabelModel : UIViewModelBase
{
    /// <summary>
    /// Base color read from the label in Awake; SetToggled passes it to the text model's GetColor1
    /// as the starting color.
    /// </summary>
    private Color mOriginColor = Color.white;
    [ModelField("text_id")]
    public int textId;
    [ModelField("lab_color_id")]
    public int labColorId;
    public UISprite sprite;

    ColorDef mColorDef;
    TextModel mTextModel;
    UILabel mLabel;
    int mTxtId;
    object[] mTxtParam;
    string mTxtStr;
    /// <summary>
    /// Last value given to SetToggled; SetEffect applies it again so a re-rendered toggled label
    /// keeps its toggled color instead of the model's plain uiColor.
    /// </summary>
    bool toggledState = false;

    /// <summary>
    /// Looked up on first access and cached; returns null when the GameObject has no UILabel.
    /// </summary>
    public UILabel label
    {
        get
        {
            if (null == mLabel)
            {
                mLabel = GetComponent<UILabel>();
            }
            return mLabel;
        }
    }

    public string GetText
    {
        get
        {
            if (null != label)
            {
                return label.text;
            }
            return string.Empty;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        CfgService.FillLabelModel(this, cfgId);
        // Captured once here, so later changes made by SetColor or SetToggled do not shift the
        // base that SetToggled works from.
        mOriginColor = null != label ? label.color : Color.white;
    }

    protected override void Start()
    {
        base.Start();
        // A labColorId of 0 or less leaves mColorDef null, so text is written without a color tag.
        if (labColorId > 0)
        {
            mColorDef = SysDefService.GetColorDefById(labColorId);
        }
        // A non-empty mTxtStr stored by any call made before Start takes priority over the
        // configured textId.
        if (!string.IsNullOrEmpty(mTxtStr))
        {
            SetTextByStr(mTxtStr);
        }
        else if (textId > 0)
        {
            SetText(textId);
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Outside a strict refresh or a language switch the label keeps its current text; inside
        // one, an id-based label is resolved again through the text model so it picks up the new
        // language, and a raw-string label is rewritten as stored.
        if (gRefreshStrict || LanguageService.languageChanging)
        {
            if (mTxtId > 0)
            {
                SetTextInner(mTxtId, mTxtParam);
            }
            else
            {
                SetTextByStrInner(mTxtStr);
            }
        }
    }

    void SetTextInner(int txtId, object[] param)
    {
        // A non-positive id clears both the label and the stored text state.
        if (txtId <= 0)
        {
            SetTextByStrInner(string.Empty);
            return;
        }
        // The cached text model is reused only when its id matches and no language change is
        // running, so GetFinalText returns text in the current language.
        if (null == mTextModel || LanguageService.languageChanging || mTextModel.id != txtId)
        {
            mTextModel = SetService.FindElseCreateTextModel(txtId, txtId);
        }
        SetEffect();
        SetTextByStrInner(mTextModel.GetFinalText(param));
        // These assignments must follow the call above, because SetTextByStrInner resets mTxtId
        // and mTxtParam; in the other order DoUpdateView would treat the label as a raw-string
        // label.
        mTxtId = txtId;
        mTxtParam = param;
    }

    void SetTextByStrInner(string str)
    {
        // Clearing the id state means a later refresh rewrites str as-is instead of looking up a
        // text model.
        mTxtId = 0;
        mTxtParam = null;
        mTxtStr = str;
        if (!string.IsNullOrEmpty(str))
        {
            if (null != mColorDef)
            {
                // With a color definition whose HexColor is ff0000, "Hi" becomes "[ff0000]Hi[-]",
                // the NGUI inline color markup.
                label.text = string.Format("[{0}]{1}[-]", mColorDef.HexColor, str);
            }
            else
            {
                label.text = string.Format("{0}", str);
            }
        }
        else
        {
            label.text = string.Empty;
        }
    }

    /// <summary>
    /// Always formats the configured textId, not the id from the last SetText call.
    /// </summary>
    public void SetTextByParam(List<object> param)
    {
        if (param == null)
        {
            SetTextInner(textId, null);
        }
        else
        {
            SetTextInner(textId, param.ToArray());
        }
    }

    public void SetText(int txtId, List<object> param = null)
    {
        if (param == null)
        {
            SetTextInner(txtId, null);
        }
        else
        {
            SetTextInner(txtId, param.ToArray());
        }
    }

    public void SetText(int txtId, params object[] param)
    {
        SetTextInner(txtId, param);
    }

    public void SetText(TextModel txt)
    {
        // A null TextModel maps to id 0, which clears the label.
        SetTextInner(null == txt ? 0 : txt.id, null);
    }

    public void SetTextByStr(string str)
    {
        SetTextByStrInner(str);
    }

    void SetEffect()
    {
        if (null != mTextModel)
        {
            // Size, color and effect are each applied only when the model's value is positive, so
            // a zero leaves the label's current setting in place.
            if (mTextModel.size > 0)
            {
                label.fontSize = mTextModel.size;
            }
            if (mTextModel.color > 0)
            {
                if (toggledState)
                {
                    SetToggled(toggledState);
                }
                else
                {
                    SetColor(mTextModel.uiColor);
                }
            }
            if (null != mTextModel && mTextModel.effectType > 0)
            {
                // effectType is cast straight to UILabel.Effect, so the configured numbers must
                // follow that enum's order.
                label.effectStyle = (UILabel.Effect)mTextModel.effectType;
                label.floatSpacingX = mTextModel.effectX;
                label.floatSpacingY = mTextModel.effectY;
            }
        }
    }

    public void SetColor(Color color)
    {
        if(label != null)
        {
            label.color = color;
        }
    }

    public void SetColorById(int id)
    {
        SetColor(SysDefService.GetColorById(id));
    }

    public void SetCfgEffect()
    {
        SetEffect();
    }

	/// <summary>
	/// Applies the model's first color without changing toggledState.
	/// </summary>
	public void SetTextModelColor1()
    {
        if(mTextModel == null)
        {
            return;
        }
        label.color = mTextModel.uiColor;
    }

	/// <summary>
	/// Applies the model's second color without changing toggledState.
	/// </summary>
	public void SetTextModelColor2()
    {
        if(mTextModel == null)
        {
            return;
        }
        label.color = mTextModel.uiColor2;
    }


    public void SetToggled(bool toggled)
    {
        // Returning here also skips storing toggledState, so a call made before any id-based
        // render is not remembered.
        if (label == null || mTextModel == null)
        {
            return;
        }
        toggledState = toggled;
        // Untoggled color is GetColor1 of the original color; the toggled color is GetColor2
        // applied to that same result.
        label.color = toggled ? mTextModel.GetColor2(mTextModel.GetColor1(mOriginColor)) : mTextModel.GetColor1(mOriginColor);
    }

    public int GetWidth
    {
        get { return null != label ? label.width : 0; }
    }

    public int GetHeight
    {
        get { return null != label ? label.height : 0; }
    }
}
