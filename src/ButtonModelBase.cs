using UnityEngine;

/// <summary>
/// Configured part of a button: what a click does, from the button sheet.
/// </summary>
[InstModel("conf_cli_widgets_button", null, false, LoadTime.launchAndUpdated)]
public class ButtonModelBase : UIViewModelBase
{
    public enum ButtonFunc
    {
        def = 0,        // 只调用处理函数
        closeWin,       // 关闭所在窗口
        openWin,        // 打开 windowParam 指定的窗口
    }

    [ModelField("btn_type")]
    public ButtonFunc buttonFuncType = ButtonFunc.def;
    /// <summary>
    /// Name of the handler, taking the button, that a click calls on the button's parents.
    /// </summary>
    [ModelField("btn_func")]
    public string buttonFunName;
    [ModelField("win_param")]
    public int windowParam;
}
