/// <summary>
/// Named only by the generated Lua delegate bridges (a Lua function that returns one); nothing else
/// of it is used here.
/// </summary>
public class Network_Player
{
}
