// Stand-in for the game's server: a role's VIP standing (see Vip.cs).
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The VIP exp item (Formula FMA_SPECIAL_ITEM_VIP_EXP) of the special bag.</summary>
		public const int VipExpItem = 20054;

		/// <summary>VIP exp: paid top-ups bring it, which the stand-in grants none of; the GM's additem may.</summary>
		public long vipExp
		{
			get { return CountOf(VipExpItem); }
		}
	}
}
