/*
 * Shows one stored operation counter, selected by type, divided by rate and multiplied by
 * Formula.CURRENCY_RATIO; with rate 100, a stored 500 becomes 5 times the ratio.
 */
using System.Collections.Generic;
using UnityEngine;

public class OperationChargeCountView : MonoBehaviour 
{
    public LabelModel countLab = null;
    public int type = 0;
    public int rate = 100;

    void Awake()
    {
        // OnEnable doubles as the change handler, so the label is set both when it is shown and
        // whenever the other data changes.
        OperationService.onOhterDataChangeEvt += OnEnable;
    }

    void OnDestroy()
    {
        OperationService.onOhterDataChangeEvt -= OnEnable;
    }

    void OnEnable()
    {
        if (countLab != null)
        {
            countLab.SetTextByParam(new List<object>() { (OperationService.GetOtherData(type) / (float)rate) * Formula.CURRENCY_RATIO });
        }
    }
}
