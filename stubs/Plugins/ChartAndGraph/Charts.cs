// Stand-in for Graph and Chart (ChartAndGraph), the charting plug-in the game carried: a radar chart
// keeps the values set on it; nothing is drawn. The other types are the ones scripts name.
using System.Collections.Generic;
using UnityEngine;

namespace ChartAndGraph
{
    public class AnyChart : MonoBehaviour
    {
        // Redraws the chart from its data; nothing is drawn here.
        public void Refresh()
        {
        }
    }

    public class RadarChart : AnyChart
    {
        readonly RadarChartData mData = new RadarChartData();

        public Material AxisLineMaterial { get; set; }

        public RadarChartData DataSource { get { return mData; } }
    }

    public class CanvasRadarChart : RadarChart
    {
    }

    // The values of a radar chart, one per category and group, both counted from 0.
    public class RadarChartData
    {
        readonly Dictionary<KeyValuePair<int, int>, double> mValues = new Dictionary<KeyValuePair<int, int>, double>();
        int mBatchDepth;

        public void StartBatch()
        {
            mBatchDepth++;
        }

        public void EndBatch()
        {
            if (mBatchDepth > 0)
            {
                mBatchDepth--;
            }
        }

        public void SetValueByIdx(int category, int group, double amount)
        {
            mValues[new KeyValuePair<int, int>(category, group)] = amount;
        }
    }

    public class BarData { }

    public class PieData { }

    public class PieChart : AnyChart
    {
        public class PieEventArgs { }
    }

    public class ScrollableAxisChart : AnyChart { }

    public class BaseScrollableCategoryData { }

    public class ScrollableChartData { }

    public class CanvasLines : MonoBehaviour { }

    public class PathGenerator : MonoBehaviour { }

    public class FillPathGenerator : MonoBehaviour { }

    public class PieCanvasGenerator : MonoBehaviour { }

    public class RadarFill : MonoBehaviour { }

    public class HorizontalAxis : MonoBehaviour { }

    public class VerticalAxis : MonoBehaviour { }

    public class ItemLabels : MonoBehaviour { }

    public class TextFormatting { }

    public class ChartDivisionInfo
    {
        public enum DivisionMessure { }
    }

    public class ChartMainDivisionInfo : ChartDivisionInfo { }

    public class LegenedData
    {
        public class LegenedItem { }
    }

    public interface IChartData { }

    public interface IInternalUse { }

    public interface IPieGenerator { }

    public enum ChartOrientation { }

    public enum ChartDivisionAligment { }

    public enum GroupLabelAlignment { }

    public enum AxisFormat { }

    public struct AutoFloat { }

    public struct MaterialTiling { }

    public struct MixedSeriesGenericValue { }

    public struct DoubleVector2 { }

    public struct DoubleVector3 { }

    public struct DoubleVector4 { }

    public struct DoubleRect { }
}

namespace ChartAndGraph.Axis
{
    public interface IAxisGenerator { }
}

// These are named without a namespace by the scripts that use them.
public class BillboardText : MonoBehaviour { }

public class CategoryLabels : MonoBehaviour
{
    public enum ChartCategoryLabelOptions { }
}

public class GroupLabels : MonoBehaviour { }

public enum ChartLabelAlignment { }
