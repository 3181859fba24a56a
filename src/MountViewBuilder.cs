/// <summary>
/// Builds a mount as a single prefab view and remembers its seat index, which Clear resets to 0.
/// </summary>
public class MountViewBuilder : SingleViewBuilder
{
    public int seatIndex { get; private set; }

    public void BuildMount(string prefabPath, int seatIdx, bool imm)
    {
        seatIndex = seatIdx;
        BuildSingleView(prefabPath, imm);
    }

    public override void Clear()
    {
        seatIndex = 0;
        base.Clear();
    }
}
