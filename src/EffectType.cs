/// <summary>
/// Effect kind; none is 0, paritcle 1 and texture 2 by order.
/// </summary>
public enum EffectType
{
    none = 0,
    paritcle,
    texture,

}
