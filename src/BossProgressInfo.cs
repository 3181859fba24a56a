/// <summary>
/// Pairs a league name with integer progress; localProgress is a separate float that starts at
/// zero.
/// </summary>
public class BossProgressInfo : LiteModelBase
{
    public string league_name;
    public int progress;
    public float localProgress = 0f;

    public BossProgressInfo(string name, int pro)
    {
        league_name = name;
        progress = pro;
    }
}
