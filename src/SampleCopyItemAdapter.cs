/*
 * Supplies the material-copy list from the global sample copy set to its item views and keeps the
 * parent window's remaining-count label in step. It subscribes to the set's change event in Awake
 * and unsubscribes in OnDestroy. Each change updates the label first and then rebuilds the list.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 材料副本数据适配器
/// </summary>
public class SampleCopyItemAdapter : AdapterBase
{

    protected override void Awake()
    {
        base.Awake();
        SampleCopyService.gSampleCopySet.onDataChangeEvts += DoRefresh;
        // RefreshLeftTime dereferences the cast parent window, so this relies on parentWindow
        // already being a SampleCopyWin at Awake.
        RefreshLeftTime();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        SampleCopyService.gSampleCopySet.onDataChangeEvts -= DoRefresh;

    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<SampleCopyModel> datam = SampleCopyService.gSampleCopySet.GetAllModels();
        if (datam != null)
        {
            // Converted to the base model type the adapter stores; a null result clears data.
            data = datam.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }

    public void DoRefresh()
    {
        RefreshLeftTime();
        Refresh();
    }

    public void RefreshLeftTime()
    {
        SampleCopyWin win = this.parentWindow as SampleCopyWin;
        win.SetLeftTime(SampleCopyService.AllCopyleftTime.ToString());
    }

    /// <summary>
    /// Editor context-menu helper that writes a fixed text to the label.
    /// </summary>
    [ContextMenu("DoRefreshLeftTime")]
    public void DoRefreshLeftTime()
    {
        SampleCopyWin win = this.parentWindow as SampleCopyWin;
        win.SetLeftTime("今日剩余次数：100");
    }

    /// <summary>
    /// Editor context-menu hook that asks the service to update the copies.
    /// </summary>
    [ContextMenu("UpdateCopies")]
    public void UpdateCopies()
    {
        SampleCopyService.UpdateCopies();
    }
}
