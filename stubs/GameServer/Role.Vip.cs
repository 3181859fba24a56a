// Stand-in for the game's server: a role's VIP standing (see Vip.cs).
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>VIP exp, which only paid top-ups bring; the stand-in grants none.</summary>
		public long vipExp;
	}
}
