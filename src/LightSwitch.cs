/// <summary>
/// Light switch; unlike BlendType, the on value Light_On is 0 here.
/// </summary>
public enum LightSwitch
{
    Light_On = 0,
    Light_Off = 1,
}
