using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Button widget. A click sets the window's modal result, calls the configured handler
/// (buttonFunName, with the button as argument) on the button and its parents, then closes or
/// opens a window as the button function says.
/// </summary>
public class ButtonModel : ButtonModelBase
{
    public UISprite sprite;
    public LabelModel lab;
    /// <summary>
    /// Result given to the parent window when this button is clicked.
    /// </summary>
    public WindowModel.ModalResult modalResult = WindowModel.ModalResult.mrNil;
    public float fParam;
    public string param1;

    UIButton mButton;

    public UIButton button
    {
        get
        {
            if (mButton == null)
            {
                mButton = GetComponent<UIButton>();
            }
            return mButton;
        }
    }

    LabelModel label
    {
        get
        {
            if (lab == null)
            {
                lab = GetComponentInChildren<LabelModel>(true);
            }
            return lab;
        }
    }

    protected override void Awake()
    {
        if (cfgId > 0)
        {
            CfgService.FillButtonModelBase(this, cfgId);
        }
        base.Awake();
    }

    protected override void OnClick()
    {
        base.OnClick();

        WindowModel win = parentWindow;
        if (modalResult != WindowModel.ModalResult.mrNil && win != null)
        {
            win.modelResult = modalResult;
        }

        if (!string.IsNullOrEmpty(buttonFunName))
        {
            gameObject.SendMessageUpwards(buttonFunName, this, SendMessageOptions.DontRequireReceiver);
        }

        switch (buttonFuncType)
        {
            case ButtonFunc.closeWin:
                if (win != null)
                {
                    win.CloseSelf();
                }
                break;
            case ButtonFunc.openWin:
                OpenWindow();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Opens the window given by windowParam, handing over this button's datum.
    /// </summary>
    public WindowModel OpenWindow()
    {
        if (windowParam <= 0)
        {
            return null;
        }
        Intent intent = new Intent(parentWindow, windowParam);
        intent.senderDatum = datum;
        intent.senderLiteDatum = liteDatum;
        intent.senderObject = gameObject;
        return UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Reloads the button's configuration from another row.
    /// </summary>
    public void SetCfgId(int id)
    {
        cfgId = id;
        if (cfgId > 0)
        {
            CfgService.FillButtonModelBase(this, cfgId);
        }
        Refresh();
    }

    /// <summary>
    /// Enables or greys out the button.
    /// </summary>
    public void SetBtnState(bool state)
    {
        if (button != null)
        {
            button.isEnabled = state;
        }
        else
        {
            SetBoxCllider(state);
            if (sprite != null)
            {
                sprite.grey = !state;
            }
        }
    }

    public void SetBoxCllider(bool state)
    {
        if (boxCollider != null)
        {
            boxCollider.enabled = state;
        }
    }

    public void SetBtnLabTxt(int txtId, List<object> param = null)
    {
        if (label != null)
        {
            label.SetText(txtId, param);
        }
    }
}
