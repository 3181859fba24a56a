/// <summary>
/// Service node slot for the game's data statistics; SystemProj adds it with the other system
/// services. Nothing in the game calls it.
/// </summary>
public class GameDataStatistics : Singleton<GameDataStatistics>
{
}
