/// <summary>
/// Where an object shown inside a UI panel (particles, actor, spine) is drawn relative to the
/// panel's widgets: in front of them, or just behind the panel's first draw call.
/// </summary>
public enum Queue
{
    foreground,
    background,
}
