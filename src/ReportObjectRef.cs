/// <summary>
/// Report only logs an error stating that it works only in the editor.
/// </summary>
public class ReportObjectRef
{

    public static void Report()
    {
        UnityEngine.Debug.LogError("It's only in editor!");
    }
}
