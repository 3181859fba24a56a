/*
 * Lets the player type a key and send it to the server. The input field is cleared each time the
 * view is enabled, and the label shows its default text from Awake.
 */
using UnityEngine;

public class CDKey : WelfareViewModel
{
    public UIInput input;
    public LabelModel  inputLab;
    public int inputDefaultTxtId = 340053;
    public int successTxtId = 340055;

    protected override void Awake()
    {
        base.Awake();
        SetLabelData(inputLab, inputDefaultTxtId);
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        SetInputValue(input, string.Empty);
    }

    void UseCDKey(ButtonModel btn)
    {
        GameFacade.QuestUseCDKey(input.value, (int error) =>
        {
            // A hint pops up only on the success code; any other code gives no feedback here.
            if (error == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                UIDefWinService.ShowPopHintByTextId(successTxtId);
            }
        });
    }
}
