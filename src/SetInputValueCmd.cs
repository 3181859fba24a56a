/*
 * Writes text txtId into the top window's widget widgetId when that widget is an active
 * InputModel, and only then sets waited; a widget of any other type is left untouched.
 */
using UnityEngine;

[ModelUniqAttribute((int)CmdId.SetInputValueCmd)]
public class SetInputValueCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int txtId = 0;

    public SetInputValueCmd()
    {
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        if (UIService.topWindow != null)
        {
            this.targetUI = UIService.topWindow.FindWidget(this.widgetId);
            
            UIModel.InputModel inputModel = this.targetUI as UIModel.InputModel;
            if ((inputModel != null) && (inputModel.gameObject.activeInHierarchy))
            {
                inputModel.SetText(txtId);

                this.waited = true;
            }
        }
    }
}
