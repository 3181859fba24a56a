

/// <summary>
/// Config row from its CSV table, holding an activity type and a resource string.
/// </summary>
[CSVModelAttribute("conf_cli_theme_activity_activity")]
public class ThemeActivityModel : LiteModel
{
    [ModelField("type")]
    public int type;

    [ModelField("resource")]
    public string resource;
}
