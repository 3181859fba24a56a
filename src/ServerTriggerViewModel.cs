/// <summary>
/// A level trigger that only adds a wave number field.
/// </summary>
public class ServerTriggerViewModel : LevelTriggerBase
{
    public int wave;
}
