/*
 * Wraps a radar chart: it hides axis lines unless showGrid is set, refreshes on enable and writes
 * one category's values in a single batch.
 */
using UnityEngine;
using ChartAndGraph;
using System.Collections.Generic;

public class RadarView : MonoBehaviour
{
    [SerializeField]
    CanvasRadarChart radarChart;
    public bool showGrid = false;

    private void Awake()
    {
        if (radarChart != null)
        {
            if (!showGrid)
                radarChart.AxisLineMaterial = null;
            radarChart.gameObject.SetActive(true);
        }
    }

    void OnEnable()
    {
        radarChart.Refresh();
    }

    /// <summary>
    /// Value i goes to index i of categoryIdx, and the batch holds back chart updates until
    /// EndBatch.
    /// </summary>
    public void SetValue(int categoryIdx, List<double> values)
    {
        if (radarChart == null)
            return;
        radarChart.DataSource.StartBatch();
        for (int i = 0; i < values.Count; i++)
            radarChart.DataSource.SetValueByIdx(categoryIdx, i, values[i]);
        radarChart.DataSource.EndBatch();
    }
}
