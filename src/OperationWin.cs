/*
 * Window that lists the operations belonging to its cfgId. It fills them into the adapter and the
 * fixed views once in Awake, and again on each change of the operation set when fixed views exist.
 * When isOpenRed is set, the first OnOpen marks every operation of this window as clicked.
 */
using UnityEngine;
using System.Collections.Generic;

public class OperationWin : WindowModel
{
	#region Model
    public List<OperationView> operationViewList;
    public AdapterBase operationAdapter;
    [SerializeField]
    private bool isOpenRed; //打开menu入口会标记为已读
    /// <summary>
    /// Keeps the mark-as-read step in OnOpen to a single run for each window instance.
    /// </summary>
    private bool firstOpen;
	#endregion

	#region Method
    protected override void Awake()
    {
        base.Awake();
        OnOperationChangeEvt();
        if(operationViewList != null && operationViewList.Count > 0)
        {
            // Subscribes only when fixed views exist; DoOnDestroy always unsubscribes, and
            // removing a handler that was never added has no effect.
            SetService.gOperationModelSet.onDataChangeEvts += OnOperationChangeEvt;
        }
    }

    protected override void DoOnDestroy()
    {
        SetService.gOperationModelSet.onDataChangeEvts -= OnOperationChangeEvt;
        base.DoOnDestroy();
    }

	private void OnOpen()
	{
        if(isOpenRed && !firstOpen)
        {
            firstOpen = true;
            List<OperationModel> modelList = SetService.gOperationModelSet.FindAllModel(x => x.windowId == cfgId);
            if(modelList != null && modelList.Count > 0)
            {
                for(int i=0; i<modelList.Count; i++)
                {
                    // Marks all of the window's operations first and then dirties the set once.
                    modelList[i].clicked = true;
                }
                SetService.gOperationModelSet.SetDirty();
            }
        }
	}

    private void OnOperationChangeEvt()
    {
        List<OperationModel> modelList = OperationService.GetOperationByWindow(cfgId);
        if (modelList == null)
        {
            return;
        }
        if (operationAdapter != null)
        {
            operationAdapter.SetData(modelList.ConvertAll<ModelBase>(x => x));
        }
        if(operationViewList != null)
        {
            for (int i = 0, imax = modelList.Count; i < imax; i++)
            {
                // Stops at the first operation that has no fixed view left to show it.
                if (operationViewList.Count < i + 1) return;
                SetViewDatum(operationViewList[i], modelList[i]);
            }
        }
    }
	#endregion
}
