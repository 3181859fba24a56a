/*
 * Maps a row of the pvp config table: a battle type, a level range and a victory award string.
 * After the base config load, the award string is split by ';' into entries and each entry by ':'
 * into numbers.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_battle_pvp")]
public class PlayerPvpAwardModel : LiteModelBase
{
	[ModelField("id")]
	public int cfgId;

	[ModelField("battle_type")]
	public int battleType;

	[ModelField("min_level")]
	public int minLevel;

	[ModelField("max_level")]
	public int maxLevel;

	[ModelField("victory_award")]
	public string victoryAwardStr;

	private void ParseVictoryAward()
	{
		if (!string.IsNullOrEmpty(this.victoryAwardStr))
		{
			List<string> list = MathHelper.ParseStringList(this.victoryAwardStr, ';');
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					List<int> award = MathHelper.ParseNumList(list[i], ':');
					if (award != null)
					{
						if (award.Count >= 4)
						{
						}
					}
				}
			}
		}
	}

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		this.ParseVictoryAward();
	}
}
