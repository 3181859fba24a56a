/// <summary>
/// A composite mind that proposes schemes to its AI; its layer picks one strategyMask bit.
/// </summary>
public class BaseStrategy : CompositeMind
{
    public const int layer_parallel = 1;
    public const int layer_serial = 2;

    public int layer { get; private set; }

    protected void Recommend(BaseScheme scheme)
    {
        ai._RecommendScheme(scheme);
    }

    public void SetLayer(int value)
    {
        layer = value;
    }
}
