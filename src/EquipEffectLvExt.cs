/// <summary>
/// Subclass of EquipEffectLv with no members of its own; behaves as its base.
/// </summary>
public class EquipEffectLvExt : EquipEffectLv { 
}
