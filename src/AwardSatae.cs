/// <summary>
/// Two-valued award state, with NoGetAward stored as 0 and GetedAward as 1.
/// </summary>
public enum AwardSatae
{
   NoGetAward = 0,
   GetedAward = 1,

}
